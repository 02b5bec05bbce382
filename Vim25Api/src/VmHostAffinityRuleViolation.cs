/*
 * VmConfigFault subtype that names a virtual machine and a host only by display strings, with no
 * object references. Either may be null and is then omitted from the XML.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmHostAffinityRuleViolation : VmConfigFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string vmName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string hostName { get; set; }
    }
}
