/*
 * A VmFaultToleranceIssue subtype that carries only a host name string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceNotLicensed : VmFaultToleranceIssue
    {
        [DataMember]
        [XmlElement]
        public string hostName { get; set; }
    }
}
