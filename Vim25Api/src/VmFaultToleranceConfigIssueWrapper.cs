/*
 * Pairs an entity name and a ManagedObjectReference with a LocalizedMethodFault error, as a
 * VmFaultToleranceIssue subtype. The base lists it under XmlInclude, so XmlSerializer can write
 * and read it through an xsi:type where the declared type is the base.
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
    public class VmFaultToleranceConfigIssueWrapper : VmFaultToleranceIssue
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string entityName { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference entity { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault error { get; set; }

        public VmFaultToleranceConfigIssueWrapper()
        {
        }
    }
}
