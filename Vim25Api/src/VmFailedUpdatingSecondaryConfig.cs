/*
 * Declares a VmEvent subtype with no fields of its own, so its serialized form holds only
 * inherited data under its own type name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmFailedUpdatingSecondaryConfig : VmEvent
    {

        public VmFailedUpdatingSecondaryConfig()
        {
        }
    }
}
