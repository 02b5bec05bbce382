/*
 * Holds a virtual machine's SGX settings: an epcSize, an flcMode string and an lePubKeyHash
 * string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineSgxInfo : DynamicData {
        
        /// <summary>
        /// A plain long, always written even though its DataMember has IsRequired=false, so an
        /// unset value sends 0. Using long allows sizes past 2,147,483,647.
        /// </summary>
        private long epcSizeField;
        
        /// <summary>
        /// A mode string stored unchecked; null leaves the element out.
        /// </summary>
        private string flcModeField;
        
        /// <summary>
        /// A hash held as a text string. Nothing here checks its length or encoding, and it is not
        /// compared with the target's lePubKeyHashes list.
        /// </summary>
        private string lePubKeyHashField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long epcSize {
            get {
                return this.epcSizeField;
            }
            set {
                this.epcSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string flcMode {
            get {
                return this.flcModeField;
            }
            set {
                this.flcModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string lePubKeyHash {
            get {
                return this.lePubKeyHashField;
            }
            set {
                this.lePubKeyHashField = value;
            }
        }
    }
}
