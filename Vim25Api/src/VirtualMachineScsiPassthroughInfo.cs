/*
 * Describes a SCSI passthrough target as a VirtualMachineTargetInfo subtype holding a scsiClass
 * string, a vendor string and a physicalUnitNumber.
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
    public class VirtualMachineScsiPassthroughInfo : VirtualMachineTargetInfo {
        
        /// <summary>
        /// Kept as a string, not an enum, so any class text is stored and sent as is; null omits
        /// it.
        /// </summary>
        private string scsiClassField;
        
        /// <summary>
        /// Stored unchecked, and a null vendor leaves the element out.
        /// </summary>
        private string vendorField;
        
        /// <summary>
        /// A plain int with no nullable wrapper or ShouldSerialize method, so it is always written.
        /// An unset value sends 0, which cannot be told apart from unit 0.
        /// </summary>
        private int physicalUnitNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string scsiClass {
            get {
                return this.scsiClassField;
            }
            set {
                this.scsiClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int physicalUnitNumber {
            get {
                return this.physicalUnitNumberField;
            }
            set {
                this.physicalUnitNumberField = value;
            }
        }
    }
}
