/*
 * Pairs a CryptoSpec with an optional parent of the same type, so instances form a singly linked
 * chain that serializes as nested elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DiskCryptoSpec : DynamicData {
        
        /// <summary>
        /// The chain ends where parent is null, which XmlSerializer omits. Serialization recurses
        /// once per level, and a chain that loops back on itself makes XmlSerializer throw on the
        /// circular reference.
        /// </summary>
        private DiskCryptoSpec parentField;
        
        private CryptoSpec cryptoField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DiskCryptoSpec parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CryptoSpec crypto {
            get {
                return this.cryptoField;
            }
            set {
                this.cryptoField = value;
            }
        }
    }
}
