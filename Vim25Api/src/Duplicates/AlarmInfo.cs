/*
 * Extends AlarmSpec with a key, references to the alarm and its entity, a last-modified time and
 * user, and a creation event id. Because AlarmSpec registers it through XmlInclude, an AlarmInfo
 * can stand where an AlarmSpec is expected. It inherits all of AlarmSpec's members, including the
 * optional actionFrequency and its ShouldSerialize check.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmInfo : AlarmSpec {
        
        /// <summary>
        /// key is a separate string from the alarm reference, and the code does not keep the two in
        /// step.
        /// </summary>
        private string keyField;
        
        private ManagedObjectReference alarmField;
        
        private ManagedObjectReference entityField;
        
        private System.DateTime lastModifiedTimeField;
        
        private string lastModifiedUserField;
        
        private int creationEventIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so it is always written, as DateTime.MinValue when never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime lastModifiedTime {
            get {
                return this.lastModifiedTimeField;
            }
            set {
                this.lastModifiedTimeField = value;
            }
        }
        
        /// <summary>
        /// lastModifiedUser is kept as free text with no checks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lastModifiedUser {
            get {
                return this.lastModifiedUserField;
            }
            set {
                this.lastModifiedUserField = value;
            }
        }
        
        /// <summary>
        /// A plain int with no ShouldSerialize method, so 0 is written when it was never set and
        /// cannot be told apart from a real id of 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int creationEventId {
            get {
                return this.creationEventIdField;
            }
            set {
                this.creationEventIdField = value;
            }
        }
    }
}
