/*
 * Holds fork settings for a virtual machine. These are an optional parentEnabled flag and three
 * strings: childForkGroupId, parentForkGroupId and childType.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineForkConfigInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? parentEnabled {
            get;
            set;
        }
        
        /// <summary>
        /// Leaves parentEnabled out of XmlSerializer output when it is null; false is still
        /// written.
        /// </summary>
        public bool ShouldSerializeparentEnabled() {
            return this.parentEnabled.HasValue;
        }
        
        /// <summary>
        /// The three strings have no ShouldSerialize method. XmlSerializer omits them when null,
        /// but an empty string is still sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string childForkGroupId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string parentForkGroupId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string childType {
            get;
            set;
        }
    }
}
