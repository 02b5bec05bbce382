/*
 * Holds a host's cluster status: cluster and node uuid strings, a health string, a nested state
 * object and an array of member uuids. Every member is a reference type, so XmlSerializer omits
 * any that are null, and no ShouldSerialize methods are needed.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VsanHostClusterStatus : DynamicData {
        
        /// <summary>
        /// uuid and nodeUuid are separate strings; nothing here checks their format or that they
        /// differ.
        /// </summary>
        private string uuidField;
        
        private string nodeUuidField;
        
        /// <summary>
        /// health is free text with no fixed set of values enforced.
        /// </summary>
        private string healthField;
        
        /// <summary>
        /// Nests a VsanHostClusterStatusState, which carries a state string and a completion
        /// estimate.
        /// </summary>
        private VsanHostClusterStatusState nodeStateField;
        
        /// <summary>
        /// Written as one memberUuid element per entry with no wrapper; the class does not check
        /// whether nodeUuid is among them.
        /// </summary>
        private string[] memberUuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nodeUuid {
            get {
                return this.nodeUuidField;
            }
            set {
                this.nodeUuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostClusterStatusState nodeState {
            get {
                return this.nodeStateField;
            }
            set {
                this.nodeStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("memberUuid")]
        public string[] memberUuid {
            get {
                return this.memberUuidField;
            }
            set {
                this.memberUuidField = value;
            }
        }
    }
}
