/*
 * Reports a migration as a long migrationId, a type string and two flags, source and
 * consideredSuccessful. None of these members has a ShouldSerialize method. The id and both flags
 * are therefore always written, defaulting to 0 and false.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerVmMigrationStatus : DynamicData {
        
        private long migrationIdField;
        
        private string typeField;
        
        /// <summary>
        /// This is a bool rather than a reference, so it holds only true or false. False is also
        /// the value of an object that was never filled.
        /// </summary>
        private bool sourceField;
        
        /// <summary>
        /// This is only a stored flag; the class does not derive it from the other members.
        /// </summary>
        private bool consideredSuccessfulField;
        
        [DataMember]
        [XmlElement]
        public long migrationId {
            get {
                return this.migrationIdField;
            }
            set {
                this.migrationIdField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool consideredSuccessful {
            get {
                return this.consideredSuccessfulField;
            }
            set {
                this.consideredSuccessfulField = value;
            }
        }
    }
}
