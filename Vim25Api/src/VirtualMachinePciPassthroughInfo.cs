/*
 * Describes one PCI passthrough target as a VirtualMachineTargetInfo subtype holding a host PCI
 * device object and a systemId string. The XmlInclude attribute registers VirtualMachineSriovInfo,
 * so XmlSerializer can read and write that derived type in place of this one, marked with
 * xsi:type.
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSriovInfo))]
    public class VirtualMachinePciPassthroughInfo : VirtualMachineTargetInfo {
        
        /// <summary>
        /// A null reference leaves the element out when serialized. The getter returns this same
        /// object, so changes made through it show here.
        /// </summary>
        private HostPciDevice pciDeviceField;
        
        private string systemIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public HostPciDevice pciDevice {
            get {
                return this.pciDeviceField;
            }
            set {
                this.pciDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string systemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
    }
}
