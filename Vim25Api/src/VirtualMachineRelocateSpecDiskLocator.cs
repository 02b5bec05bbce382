/*
 * Describes placement for one disk, chosen by diskId: a target datastore, a move type string,
 * optional backing info, profile specs, and a backing spec that can carry crypto settings for the
 * disk and its parents. It is the element type of VirtualMachineRelocateSpec.disk.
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
    public class VirtualMachineRelocateSpecDiskLocator : DynamicData {
        
        /// <summary>
        /// A plain int with no ShouldSerialize method, so it is always written. An unset locator
        /// sends diskId 0.
        /// </summary>
        private int diskIdField;
        
        /// <summary>
        /// The datastore for this disk alone. The class does not fall back to the relocate spec's
        /// datastore when this is null; it just omits the element.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
        private string diskMoveTypeField;
        
        /// <summary>
        /// Declared as the base VirtualDeviceBackingInfo type. Any derived instance assigned here
        /// is written with xsi:type, which requires the serializer to know that subtype.
        /// </summary>
        private VirtualDeviceBackingInfo diskBackingInfoField;
        
        /// <summary>
        /// Profile specs for this disk only, written as repeated profile elements.
        /// </summary>
        private VirtualMachineProfileSpec[] profileField;
        
        /// <summary>
        /// The root of a parent chain of backing specs of type
        /// VirtualMachineRelocateSpecDiskLocatorBackingSpec.
        /// </summary>
        private VirtualMachineRelocateSpecDiskLocatorBackingSpec backingField;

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
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string diskMoveType {
            get {
                return this.diskMoveTypeField;
            }
            set {
                this.diskMoveTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualDeviceBackingInfo diskBackingInfo {
            get {
                return this.diskBackingInfoField;
            }
            set {
                this.diskBackingInfoField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineRelocateSpecDiskLocatorBackingSpec backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }
    }
}
