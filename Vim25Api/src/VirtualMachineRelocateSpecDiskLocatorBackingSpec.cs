/*
 * Holds a CryptoSpec for one backing level and links to the next level through parent, a property
 * of this same type. This forms a chain that ends at the first null parent.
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
    public class VirtualMachineRelocateSpecDiskLocatorBackingSpec : DynamicData {
        
        /// <summary>
        /// Serialized by nesting, so a chain of three levels becomes three nested parent elements.
        /// The chain must not loop back on itself, or serialization cannot finish.
        /// </summary>
        private VirtualMachineRelocateSpecDiskLocatorBackingSpec parentField;
        
        private CryptoSpec cryptoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineRelocateSpecDiskLocatorBackingSpec parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
