/*
 * Describes an SGX-capable target as a VirtualMachineTargetInfo subtype: a maxEpcSize limit plus
 * lists of flcModes and lePubKeyHashes strings.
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
    public class VirtualMachineSgxTargetInfo : VirtualMachineTargetInfo {
        
        /// <summary>
        /// A plain long, always written. Nothing here checks a VirtualMachineSgxInfo.epcSize
        /// against it.
        /// </summary>
        private long maxEpcSizeField;
        
        /// <summary>
        /// Written as repeated flcModes elements, one string each, with no wrapper. Null and empty
        /// arrays write nothing.
        /// </summary>
        private string[] flcModesField;
        
        /// <summary>
        /// Uses the same flat layout under the lePubKeyHashes name. The getter returns the stored
        /// array itself, not a copy.
        /// </summary>
        private string[] lePubKeyHashesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long maxEpcSize {
            get {
                return this.maxEpcSizeField;
            }
            set {
                this.maxEpcSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("flcModes")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string[] flcModes {
            get {
                return this.flcModesField;
            }
            set {
                this.flcModesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lePubKeyHashes")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string[] lePubKeyHashes {
            get {
                return this.lePubKeyHashesField;
            }
            set {
                this.lePubKeyHashesField = value;
            }
        }
    }
}
