#pragma warning disable 1591

namespace Vim25Api {
    /// <summary>
    /// Points XmlSerializer at the VimServiceClient.XmlSerializers assembly for this type's
    /// serializer. It also marks the type for runtime formatters, for XmlSerializer with root
    /// element AreAlarmActionsEnabledResponse in urn:vim25, and for DataContractSerializer. The
    /// same four attributes repeat on each class below.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AreAlarmActionsEnabledResponse {
        
        /// <summary>
        /// A bool defaults to false and no returnvalSpecified member exists, so a reply lacking the
        /// returnval element deserializes exactly like one whose returnval is false.
        /// </summary>
        private bool returnvalField;
        
        /// <summary>
        /// With no arguments, XmlElement maps the property to a child element named returnval, and
        /// DataMember keeps the same name. The lower-case spelling is therefore the wire name under
        /// both serializers and can't be recased without changing the XML they read and write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool returnval {
            // Returns the backing field as stored. Both XML serializers and callers go through
            // these accessors, while runtime formatters read and write returnvalField directly.
            get {
                return this.returnvalField;
            }
            // Stores any value without checks; XmlSerializer and DataContractSerializer fill the
            // response through this setter while reading a reply.
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element must be AttachDisk_TaskResponse in urn:vim25, underscore included.
    /// XmlSerializer.Deserialize rejects a document whose root differs in name or namespace with an
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AttachDisk_TaskResponse {
        
        /// <summary>
        /// Keeps whatever value the setter last received; the getter performs no lookup or refresh,
        /// as with every ManagedObjectReference wrapper below.
        /// </summary>
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Same single-member shape as AttachDisk_TaskResponse. Only the root element name,
    /// AttachScsiLunEx_TaskResponse, tells the two apart, so picking the wrong type for a reply
    /// fails at the root check rather than at returnval.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AttachScsiLunEx_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The string travels as the text of a returnval child element under the
    /// BackupFirmwareConfigurationResponse root, not as an XML attribute, because the property is
    /// mapped with XmlElement.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BackupFirmwareConfigurationResponse {
        
        /// <summary>
        /// With XmlSerializer, an absent returnval element leaves this null, while an empty
        /// returnval element yields an empty string. Callers who need to tell the two apart must
        /// test for null and for empty separately.
        /// </summary>
        private string returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// No Equals or GetHashCode override exists, so two instances holding the same returnval still
    /// compare unequal by reference. To check results, compare their returnval values, subject to
    /// how that type defines equality.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BatchAddHostsToCluster_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Shares its shape with BatchAddHostsToCluster_TaskResponse above and differs only in root
    /// element name, so the class chosen for one reply can't read the other's.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BatchAddStandaloneHosts_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The first array-valued wrapper. XmlElement on an array flattens it, so a reply with two
    /// items carries two sibling returnval elements directly under BatchQueryConnectInfoResponse,
    /// with no wrapping list element.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BatchQueryConnectInfoResponse {
        
        /// <summary>
        /// The getter hands back this same array instance, so writing to an element through
        /// returnval changes what this response holds. Copy the array before altering it if the
        /// response is shared, and expect null, since the field starts null until set.
        /// </summary>
        private DatacenterBasicConnectInfo[] returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatacenterBasicConnectInfo[] returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a single DiagnosticManagerLogHeader. The file has no using directives, so this and the
    /// other unqualified member types must resolve from Vim25Api or the global namespace.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BrowseDiagnosticLogResponse {
        
        private DiagnosticManagerLogHeader returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DiagnosticManagerLogHeader returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// An array wrapper like BatchQueryConnectInfoResponse. Under DataContractSerializer the same
    /// array is written as one returnval element containing item elements, so the two serializers
    /// produce different XML for this member.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CanProvisionObjectsResponse {
        
        /// <summary>
        /// Holds the VsanPolicySatisfiability entries in the order the reply gave them; nothing
        /// here sorts, deduplicates or bounds them.
        /// </summary>
        private VsanPolicySatisfiability[] returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VsanPolicySatisfiability[] returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The root element name must match CertMgrRefreshCACertificatesAndCRLs_TaskResponse letter for
    /// letter, because XML names are case-sensitive; the upper-case CAC and the CRLs spelling both
    /// count.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CertMgrRefreshCACertificatesAndCRLs_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// DataContract sets no Namespace, so DataContractSerializer places this type in a namespace
    /// derived from the CLR namespace Vim25Api rather than urn:vim25. XmlRoot affects XmlSerializer
    /// only.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CertMgrRefreshCertificates_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Because of Serializable, runtime formatters store the private returnvalField under its field
    /// name, together with the type's full name Vim25Api.CertMgrRevokeCertificates_TaskResponse.
    /// Renaming either one breaks reading data stored earlier.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CertMgrRevokeCertificates_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Under DataContract rules, only the DataMember-marked property is serialized, and the
    /// Serializable mark is ignored by DataContractSerializer once DataContract is present. The
    /// private field therefore never appears in data-contract output.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ChangeKey_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlRoot names the element only when this type is the document root. If an instance is
    /// serialized as a member of another type, that member's own mapping decides the element name
    /// and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckAddHostEvc_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// No member synchronizes access, so an instance written on one thread and read on another
    /// needs outside locking to guarantee the reader sees the new returnval.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckAnswerFileStatus_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Root element CheckClone_TaskResponse. Deserialize fails on a reply rooted at
    /// CheckInstantClone_TaskResponse even though both classes hold one ManagedObjectReference.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckClone_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// A new instance holds the default returnval until something assigns it. Reading returnval
    /// from an object that was constructed but never deserialized gives that default, not an error.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckCompatibility_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Not sealed or partial, so members can only be added in this declaration. XmlSerializer maps
    /// public fields and properties by default and would pick up any added public read-write
    /// property; DataContractSerializer would not, unless it is marked DataMember.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckCompliance_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Its root element name differs from ConfigureEvcMode_TaskResponse further down only by the
    /// Check prefix, and that prefix is part of the name the serializer compares.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckConfigureEvcMode_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps one UpdateSet under the root CheckForUpdatesResponse, which has no _Task suffix. The
    /// serializer matches names literally, so whether a suffix is present is part of the contract.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckForUpdatesResponse {
        
        private UpdateSet returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UpdateSet returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer maps only the public property, so the private field above it is invisible to
    /// that serializer even though it holds the value.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckHostPatch_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The urn:vim25 namespace is a URI string compared exactly. A reply using a different
    /// namespace string, even one differing only in case, does not bind to this type.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckInstantClone_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// One of two bool wrappers here, along with AreAlarmActionsEnabledResponse. A missing
    /// returnval element leaves false in both.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckLicenseFeatureResponse {
        
        /// <summary>
        /// The returnval text is parsed as xsd:boolean, which accepts true, false, 1 and 0; any
        /// other text, such as yes, makes deserialization throw.
        /// </summary>
        private bool returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Has only the implicit public parameterless constructor, which XmlSerializer needs to create
    /// instances. Adding a constructor with parameters removes it, so a public parameterless one
    /// would then have to be declared as well.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckMigrate_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Serializing an instance with XmlSerializer writes a CheckPowerOn_TaskResponse root in
    /// urn:vim25 with one returnval child, the same form this type reads back.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckPowerOn_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Differs from CheckCompliance_TaskResponse above only by root element name. Both hold one
    /// ManagedObjectReference, so code that handles either can share its logic on returnval.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckProfileCompliance_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Runtime formatters and XmlSerializer key on different names here: the former on
    /// returnvalField, the latter on the returnval property. Each name must stay stable for its own
    /// serializer.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckRelocate_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// An instance keeps no record of whether returnval came from a reply or was set in code; the
    /// setter overwrites any earlier value with no notification.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CheckVmConfig_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the UserSession the serializer builds from the returnval element; nothing here
    /// inspects it or keeps it anywhere beyond this one field.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CloneSessionResponse {
        
        private UserSession returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserSession returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Root element CloneVApp_TaskResponse; the capital A in VApp has to be present, because the
    /// serializer compares names exactly.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CloneVApp_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Root element CloneVM_TaskResponse with an upper-case VM; a reply rooted at
    /// CloneVm_TaskResponse would not match.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CloneVM_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Apart from the root element name CloneVStorageObject_TaskResponse, its members are the same
    /// as those of CloneVM_TaskResponse and CloneVApp_TaskResponse, so all three can share their
    /// returnval handling.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CloneVStorageObject_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds an array of ManagedObjectReference rather than a single one. With XmlElement, each
    /// reference arrives as its own sibling returnval element under the root.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CloseInventoryViewFolderResponse {
        
        /// <summary>
        /// Callers must handle null as well as an empty array, because the getter returns the field
        /// as is and the field starts null until set.
        /// </summary>
        private ManagedObjectReference[] returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a ClusterEnterMaintenanceResult rather than a ManagedObjectReference. Its contents are
    /// read on the result object itself; this wrapper offers no shortcuts to them.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterEnterMaintenanceModeResponse {
        
        private ClusterEnterMaintenanceResult returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClusterEnterMaintenanceResult returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlElement sets no IsNullable, so if returnval is null, XmlSerializer writes a
    /// CompositeHostProfile_TaskResponse root with no returnval child rather than an element marked
    /// xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CompositeHostProfile_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the same HostDiskPartitionInfo type as ComputeDiskPartitionInfoResponse below. Only
    /// the root element name separates the two, so code can share its handling of returnval across
    /// both.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeDiskPartitionInfoForResizeResponse {
        
        private HostDiskPartitionInfo returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostDiskPartitionInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Counterpart of the ForResize variant above. A reply rooted at
    /// ComputeDiskPartitionInfoForResizeResponse fails to deserialize into this type even though
    /// returnval has the same type.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeDiskPartitionInfoResponse {
        
        private HostDiskPartitionInfo returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostDiskPartitionInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// There is no ToString override, so logging an instance prints the type name
    /// Vim25Api.ConfigureDatastoreIORM_TaskResponse rather than its returnval; log returnval itself
    /// to see the value.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureDatastoreIORM_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs with CheckConfigureEvcMode_TaskResponse above. The two are interchangeable in code
    /// that only reads returnval, but not when choosing the type to deserialize a reply into.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureEvcMode_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The root name ConfigureHCI_TaskResponse keeps HCI in capitals while the child stays
    /// lower-case returnval. Root and child each have to be matched exactly as written.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureHCI_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Instances hold no link to the request that produced them. When several replies are read, the
    /// caller has to track which returnval belongs to which call.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureHostCache_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Root element ConfigureStorageDrsForPod_TaskResponse, with Drs in mixed case. As with each
    /// class here, the public property is the only data member either XML serializer sees.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureStorageDrsForPod_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The lone class here whose name starts in lower case. XmlRoot uses the name unchanged, so the
    /// root element must be configureVcha_TaskResponse, and ConfigureVcha_TaskResponse would not
    /// match.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class configureVcha_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The Ex in ConfigureVFlashResourceEx_TaskResponse is part of the root name, so it is a
    /// different root from any name without it, just as AttachScsiLunEx_TaskResponse and
    /// CreateClusterExResponse are.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigureVFlashResourceEx_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Output from a runtime formatter, XmlSerializer and DataContractSerializer differs in format.
    /// The two XML forms also differ in namespace, so data written by one serializer has to be read
    /// back with the same one.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConsolidateVMDisks_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps one RetrieveResult. Each reply yields its own instance, and nothing here merges the
    /// results of several replies.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ContinueRetrievePropertiesExResponse {
        
        private RetrieveResult returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RetrieveResult returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The second string wrapper, after BackupFirmwareConfigurationResponse. Both share the same
    /// distinction between null for an absent returnval element and empty for an empty one.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConvertNamespacePathToUuidPathResponse {
        
        /// <summary>
        /// The string is stored as given, with no trimming or path normalisation, so its separators
        /// and case come straight from the reply.
        /// </summary>
        private string returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Like the other ManagedObjectReference wrappers, a CopyDatastoreFile_TaskResponse reply with
    /// no returnval element yields an instance whose returnval is the type's default.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CopyDatastoreFile_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Because returnval is a plain read-write property, nothing stops code from replacing the
    /// value after deserialization. Treat an instance as a record of the reply only if no code sets
    /// returnval later.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CopyVirtualDisk_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Root element CreateAlarmResponse has no _Task suffix, yet returnval is still a
    /// ManagedObjectReference. A suffix in a class name here does not tell which value type a
    /// wrapper holds; check the field type.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateAlarmResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The DataMember sets no IsRequired, so DataContractSerializer accepts a
    /// CreateChildVM_TaskResponse without a returnval member and leaves the default in place.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateChildVM_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same members as CreateClusterResponse just below; the Ex in the root name alone
    /// decides which of the two classes a reply deserializes into.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateClusterExResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Counterpart of CreateClusterExResponse. Renaming either class would change its root element
    /// and stop it matching replies that carry the old name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateClusterResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// Twin of CreateCollectorForTasksResponse below. Both hold one ManagedObjectReference and are
    /// separated only by Events or Tasks in the root element name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateCollectorForEventsResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// DataMember sets no Order. With a single member that has no effect, but a second data member
    /// would be placed by DataContractSerializer's default alphabetical ordering.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateCollectorForTasksResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <summary>
    /// The Serializable mark covers this type's own field only. For a runtime formatter to store an
    /// instance, a non-null returnval must itself be serializable by that formatter, or
    /// serialization throws.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateContainerViewResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CreateDatacenterResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
