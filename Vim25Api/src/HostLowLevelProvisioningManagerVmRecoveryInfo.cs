/*
 * Groups a version string, two identifier strings (biosUUID and instanceUUID) and a
 * FaultToleranceConfigInfo. The identifiers are kept as string rather than Guid, so neither
 * serializer parses or checks their format.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerVmRecoveryInfo : DynamicData {
        
        private string versionField;
        
        /// <summary>
        /// biosUUID and instanceUUID are distinct members; nothing here requires them to match or
        /// to differ.
        /// </summary>
        private string biosUUIDField;
        
        private string instanceUUIDField;
        
        /// <summary>
        /// This may be null, in which case XmlSerializer omits the ftInfo element entirely.
        /// </summary>
        private FaultToleranceConfigInfo ftInfoField;
        
        [DataMember]
        [XmlElement]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string biosUUID {
            get {
                return this.biosUUIDField;
            }
            set {
                this.biosUUIDField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string instanceUUID {
            get {
                return this.instanceUUIDField;
            }
            set {
                this.instanceUUIDField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public FaultToleranceConfigInfo ftInfo {
            get {
                return this.ftInfoField;
            }
            set {
                this.ftInfoField = value;
            }
        }
    }
}
