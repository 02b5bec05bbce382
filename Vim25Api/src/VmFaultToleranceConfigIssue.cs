/*
 * Extends VmFaultToleranceIssue with a plain-string reason plus an entity name and a
 * ManagedObjectReference. XmlSerializer omits any of the three that is null. The base type names
 * this class in an XmlInclude attribute, so it can be read where the base type is declared.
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
    public class VmFaultToleranceConfigIssue : VmFaultToleranceIssue
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string reason { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public string entityName { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference entity { get; set; }

        public VmFaultToleranceConfigIssue()
        {
        }
    }
}
