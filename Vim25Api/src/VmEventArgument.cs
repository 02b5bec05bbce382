/*
 * Extends EntityEventArgument with a ManagedObjectReference named vm. XmlSerializer writes it as
 * an element and omits it when it is null.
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
    public class VmEventArgument : EntityEventArgument
    {
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference vm { get; set; }

        public VmEventArgument()
        {
        }
    }
}
