/*
 * Defines Event, a DynamicData type with an int key and chainId, a creation time, a user name,
 * seven entity argument references, a formatted message and a change tag. Its XmlInclude list
 * registers twenty-six subtypes, so XmlSerializer can read and write them through Event-typed
 * properties. Derived classes such as EventEx write their own elements after these thirteen. Each
 * setter stores its field and then calls RaisePropertyChanged with the property's name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    // Only direct registrations appear here. ErrorUpgradeEvent and ExitMaintenanceModeEvent, for
    // example, derive from UpgradeEvent and HostEvent, which are listed, rather than being listed
    // themselves.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HealthStatusChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostInventoryUnreadableEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatacenterEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduledTaskEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenseExpiredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourcePoolEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateUpgradeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LockerMisconfiguredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LockerReconfiguredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkRollbackEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DvsEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DVPortgroupEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventEx))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class Event : DynamicData {

        // key is a non-nullable int with no ShouldSerialize method and no EmitDefaultValue=false,
        // so both serializers always write it, including 0 for an event whose key was never
        // assigned.
        private int keyField;

        // chainId follows the same rule as key. For example, a new Event with neither set writes
        // key 0 and chainId 0.
        private int chainIdField;

        // A non-nullable DateTime is always written. If never assigned, it holds
        // DateTime.MinValue, and that is what gets serialized.
        private System.DateTime createdTimeField;

        private string userNameField;

        // Each of the seven argument fields is typed as a specific subtype registered on
        // EntityEventArgument. XmlSerializer omits a null one, and DataContractSerializer writes
        // it as nil.
        private DatacenterEventArgument datacenterField;

        private ComputeResourceEventArgument computeResourceField;

        // The property is named host but holds a HostEventArgument, not a ManagedObjectReference,
        // unlike the host members of the EVC fault types.
        private HostEventArgument hostField;

        private VmEventArgument vmField;

        private DatastoreEventArgument dsField;

        private NetworkEventArgument netField;

        private DvsEventArgument dvsField;

        private string fullFormattedMessageField;

        private string changeTagField;

        // Declaration order is the schema sequence; derived events append their own members after
        // these.
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int key {
            get {
                return this.keyField;
            }
            // The field is assigned before RaisePropertyChanged runs, so code reached from that
            // call reads the new key. There is no equality check, so assigning the same value
            // again still raises the call.
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int chainId {
            get {
                return this.chainIdField;
            }
            set {
                this.chainIdField = value;
                this.RaisePropertyChanged("chainId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime createdTime {
            // The getter returns the stored DateTime unchanged; its Kind is whatever the setter or
            // the deserializer supplied.
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
                this.RaisePropertyChanged("createdTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("userName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatacenterEventArgument datacenter {
            get {
                return this.datacenterField;
            }
            // Replacing datacenter swaps the whole argument object; changes made inside an
            // existing DatacenterEventArgument do not pass through this setter.
            set {
                this.datacenterField = value;
                this.RaisePropertyChanged("datacenter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComputeResourceEventArgument computeResource {
            get {
                return this.computeResourceField;
            }
            set {
                this.computeResourceField = value;
                this.RaisePropertyChanged("computeResource");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HostEventArgument host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
                this.RaisePropertyChanged("host");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VmEventArgument vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
                this.RaisePropertyChanged("vm");
            }
        }

        // ds and net are written as elements named ds and net, because the XmlElement attributes
        // supply no other name.
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DatastoreEventArgument ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
                this.RaisePropertyChanged("ds");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NetworkEventArgument net {
            get {
                return this.netField;
            }
            set {
                this.netField = value;
                this.RaisePropertyChanged("net");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DvsEventArgument dvs {
            get {
                return this.dvsField;
            }
            set {
                this.dvsField = value;
                this.RaisePropertyChanged("dvs");
            }
        }

        // fullFormattedMessage and changeTag are the only members marked EmitDefaultValue=false.
        // DataContractSerializer skips them when null but still writes the eleven members above,
        // with nulls as nil.
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string fullFormattedMessage {
            get {
                return this.fullFormattedMessageField;
            }
            set {
                this.fullFormattedMessageField = value;
                this.RaisePropertyChanged("fullFormattedMessage");
            }
        }

        // XmlSerializer leaves changeTag out when null, as it does every other string here; only
        // DataContractSerializer treats it differently from userName.
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string changeTag {
            get {
                return this.changeTagField;
            }
            set {
                this.changeTagField = value;
                this.RaisePropertyChanged("changeTag");
            }
        }
    }
}
