/*
 * Describes a shared-GPU passthrough target as a VirtualMachineTargetInfo subtype whose only own
 * member is the vgpu string.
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
    public class VirtualMachinePciSharedGpuPassthroughInfo : VirtualMachineTargetInfo {
        
        /// <summary>
        /// Stored and returned as given with no validation. Null leaves the vgpu element out of the
        /// XML.
        /// </summary>
        private string vgpuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string vgpu {
            get {
                return this.vgpuField;
            }
            set {
                this.vgpuField = value;
            }
        }
    }
}
