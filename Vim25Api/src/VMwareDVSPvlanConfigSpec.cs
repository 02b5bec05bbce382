/*
 * Pairs one VMwareDVSPvlanMapEntry with an operation string as a serializable request item; the
 * class only holds the two values and checks neither.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSPvlanConfigSpec : DynamicData {
        
        private VMwareDVSPvlanMapEntry pvlanEntryField;
        
        /// <summary>
        /// The operation is free text: nothing here restricts its value, so any spelling is
        /// serialized as given and only the receiver can reject it; a null operation is left out of
        /// the XML.
        /// </summary>
        private string operationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareDVSPvlanMapEntry pvlanEntry {
            get {
                return this.pvlanEntryField;
            }
            set {
                this.pvlanEntryField = value;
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
