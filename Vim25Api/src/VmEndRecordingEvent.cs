/*
 * A memberless VmEvent subtype. Only its XML type name sets it apart from the base when it is
 * serialized.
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
    public class VmEndRecordingEvent : VmEvent
    {

        public VmEndRecordingEvent()
        {
        }
    }
}
