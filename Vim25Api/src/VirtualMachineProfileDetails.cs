/*
 * Groups profile specs for a virtual machine as a whole and, per disk, in
 * VirtualMachineProfileDetailsDiskProfileDetails entries. Both arrays are written as repeated
 * sibling elements named profile and diskProfileDetails, with no wrapping element.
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
    public class VirtualMachineProfileDetails : DynamicData {
        
        /// <summary>
        /// Elements may be any subtype registered on VirtualMachineProfileSpec through XmlInclude,
        /// each tagged with xsi:type. Null and empty arrays both produce no elements.
        /// </summary>
        private VirtualMachineProfileSpec[] profileField;
        
        private VirtualMachineProfileDetailsDiskProfileDetails[] diskProfileDetailsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profile")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineProfileSpec[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diskProfileDetails")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineProfileDetailsDiskProfileDetails[] diskProfileDetails {
            get {
                return this.diskProfileDetailsField;
            }
            set {
                this.diskProfileDetailsField = value;
            }
        }
    }
}
