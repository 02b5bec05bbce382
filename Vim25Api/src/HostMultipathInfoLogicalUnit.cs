/*
 * Describes one logical unit with key, id and lun strings, an array of HostMultipathInfoPath
 * entries, a HostMultipathInfoLogicalUnitPolicy and a
 * HostMultipathInfoLogicalUnitStorageArrayTypePolicy. HostMultipathInfo holds an array of these.
 * Each path entry carries its own lun string, and nothing here checks that it matches this unit's
 * lun.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMultipathInfoLogicalUnit : DynamicData {
        
        private string keyField;
        
        private string idField;
        
        private string lunField;
        
        /// <summary>
        /// Items are written as repeated flat path elements. A null array and an empty array both
        /// write none.
        /// </summary>
        private HostMultipathInfoPath[] pathField;
        
        /// <summary>
        /// Declared as the base policy type, but the actual object may be the Hpp or Fixed subclass
        /// listed in that base's XmlInclude, which XmlSerializer marks with xsi:type. Code that
        /// reads it must type-test before using subclass members.
        /// </summary>
        private HostMultipathInfoLogicalUnitPolicy policyField;
        
        /// <summary>
        /// This type has no inheritance link to the policy member's type. It is a separate type
        /// with its own policy string.
        /// </summary>
        private HostMultipathInfoLogicalUnitStorageArrayTypePolicy storageArrayTypePolicyField;
        
        [DataMember]
        [XmlElement]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string lun {
            get {
                return this.lunField;
            }
            set {
                this.lunField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMultipathInfoPath[] path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMultipathInfoLogicalUnitPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostMultipathInfoLogicalUnitStorageArrayTypePolicy storageArrayTypePolicy {
            get {
                return this.storageArrayTypePolicyField;
            }
            set {
                this.storageArrayTypePolicyField = value;
            }
        }
    }
}
