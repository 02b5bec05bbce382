/*
 * Pairs a vmId string with a metadata string. It is the payload carried inside both the metadata
 * input and result types.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMetadataManagerVmMetadata : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmId {
            get;
            set;
        }
        
        /// <summary>
        /// metadata is stored as one opaque string and is not parsed here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string metadata {
            get;
            set;
        }
    }
}
