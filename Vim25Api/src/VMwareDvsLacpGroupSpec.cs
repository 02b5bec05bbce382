/*
 * Pairs one VMwareDvsLacpGroupConfig with an operation string as a serializable request item, with
 * no checks on either.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDvsLacpGroupSpec : DynamicData {
        
        /// <summary>
        /// The whole group config nests inside this element; null omits it, leaving only the
        /// operation.
        /// </summary>
        private VMwareDvsLacpGroupConfig lacpGroupConfigField;
        
        /// <summary>
        /// operation is free text serialized as given.
        /// </summary>
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareDvsLacpGroupConfig lacpGroupConfig {
            get {
                return this.lacpGroupConfigField;
            }
            set {
                this.lacpGroupConfigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
    }
}
