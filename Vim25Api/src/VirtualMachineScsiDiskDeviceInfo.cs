/*
 * Extends VirtualMachineDiskDeviceInfo with a HostScsiDisk object, a transportHint string and an
 * optional lunNumber.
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
    public class VirtualMachineScsiDiskDeviceInfo : VirtualMachineDiskDeviceInfo {
        
        /// <summary>
        /// A nested HostScsiDisk object written as a child element; null omits it.
        /// </summary>
        private HostScsiDisk diskField;
        
        /// <summary>
        /// Free text with no check on its value; null omits the element.
        /// </summary>
        private string transportHintField;
        
        /// <summary>
        /// Nullable, so an unknown LUN is kept distinct from LUN 0, which is a real number and is
        /// written.
        /// </summary>
        private System.Nullable<int> lunNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public HostScsiDisk disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string transportHint {
            get {
                return this.transportHintField;
            }
            set {
                this.transportHintField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> lunNumber {
            get {
                // Returns null until a value is set.
                return this.lunNumberField;
            }
            set {
                this.lunNumberField = value;
            }
        }
        
        /// <summary>
        /// HasValue is the only test, so a lunNumber of 0 returns true and is sent; only null is
        /// left out.
        /// </summary>
        public bool ShouldSerializelunNumber() {
            return lunNumber.HasValue;
        }
    }
}
