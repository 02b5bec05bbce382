/*
 * Fault that carries a host name and two agent VM counts, added to the members inherited from
 * InsufficientResourcesFault.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientAgentVmsDeployed : InsufficientResourcesFault {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName { get; set; }
        
        /// <summary>
        /// Both counts are plain ints, so they are always written, and a count that was never set
        /// is sent as 0. A null hostName is left out of the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int requiredNumAgentVms { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int currentNumAgentVms { get; set; }
        
        public InsufficientAgentVmsDeployed() {
        }
    }
}
