/*
 * Gathers target references (service, folder, datastore, pool, host), per-disk locators, device
 * changes, profiles and a crypto spec into one urn:vim25 object. Every member is optional:
 * reference members are left out of the XML when null, and transform, the only nullable struct, is
 * left out through ShouldSerializetransform when unset. The arrays disk, deviceChange and profile
 * are written as flat repeated elements. Nothing here checks that the references agree with each
 * other, for example that host belongs to pool.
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
    public class VirtualMachineRelocateSpec : DynamicData {
        
        /// <summary>
        /// A ServiceLocator object rather than a ManagedObjectReference, unlike the other target
        /// members.
        /// </summary>
        private ServiceLocator serviceField;
        
        private ManagedObjectReference folderField;
        
        /// <summary>
        /// Applies to the object as a whole. Entries in disk carry their own datastore, which this
        /// class neither merges with nor checks against this one.
        /// </summary>
        private ManagedObjectReference datastoreField;
        
        /// <summary>
        /// A free string, not an enum, so any text is accepted and sent as is, and null leaves it
        /// out. Each disk locator also has its own diskMoveType.
        /// </summary>
        private string diskMoveTypeField;
        
        private ManagedObjectReference poolField;
        
        /// <summary>
        /// Stored independently of pool; nothing here requires both or either.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Entries are written as repeated disk elements. Duplicate diskId values among entries are
        /// not detected here.
        /// </summary>
        private VirtualMachineRelocateSpecDiskLocator[] diskField;
        
        /// <summary>
        /// The single nullable struct member. ShouldSerializetransform keeps an unset value out of
        /// the XML.
        /// </summary>
        private System.Nullable<VirtualMachineRelocateTransformation> transformField;
        
        /// <summary>
        /// Although XmlElement has no name argument here, this array is still written flat, with
        /// one deviceChange element per entry.
        /// </summary>
        private VirtualDeviceConfigSpec[] deviceChangeField;
        
        /// <summary>
        /// Written as flattened profile elements, each possibly a registered
        /// VirtualMachineProfileSpec subtype tagged with xsi:type.
        /// </summary>
        private VirtualMachineProfileSpec[] profileField;
        
        /// <summary>
        /// A null cryptoSpec is omitted. Per-disk crypto settings live in each locator's backing
        /// spec instead.
        /// </summary>
        private CryptoSpec cryptoSpecField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ServiceLocator service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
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
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disk")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineRelocateSpecDiskLocator[] disk {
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
        public System.Nullable<VirtualMachineRelocateTransformation> transform {
            get {
                return this.transformField;
            }
            set {
                this.transformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualDeviceConfigSpec[] deviceChange {
            get {
                return this.deviceChangeField;
            }
            set {
                this.deviceChangeField = value;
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
        public CryptoSpec cryptoSpec {
            get {
                return this.cryptoSpecField;
            }
            set {
                this.cryptoSpecField = value;
            }
        }
        
        /// <summary>
        /// Only transform needs this check, because every other member is a reference type that the
        /// serializer already skips when null.
        /// </summary>
        public bool ShouldSerializetransform() {
            return transform.HasValue;
        }
    }
}
