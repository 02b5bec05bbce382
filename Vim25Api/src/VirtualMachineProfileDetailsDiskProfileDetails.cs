/*
 * Ties an integer disk id to the profile specs for that one disk, as an entry of
 * VirtualMachineProfileDetails.diskProfileDetails.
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
    public class VirtualMachineProfileDetailsDiskProfileDetails : DynamicData {
        
        /// <summary>
        /// A plain int, so it is always written. An entry whose id was never set sends 0, which the
        /// receiver cannot tell apart from a real 0.
        /// </summary>
        private int diskIdField;
        
        /// <summary>
        /// Uses the same flattened profile element layout as the whole-machine list.
        /// </summary>
        private VirtualMachineProfileSpec[] profileField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
        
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
    }
}
