/*
 * Holds two LocalizedMethodFault arrays, errors and warnings, on a VmFaultToleranceIssue. Each
 * entry serializes as a repeated element without a wrapper element, and a null array writes
 * nothing.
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
    public class VmFaultToleranceOpIssuesList : VmFaultToleranceIssue
    {
        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault[] errors { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public LocalizedMethodFault[] warnings { get; set; }

        public VmFaultToleranceOpIssuesList()
        {
        }
    }
}
