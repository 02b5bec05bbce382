/*
 * Carries one alarm's current state on one entity as a serializable urn:vim25 data object, pairing
 * two managed object references, entity and alarm, with an overall status and timestamps.
 * Properties are bare field accessors with no validation. The four nullable members (acknowledged,
 * acknowledgedTime, eventKey and disabled) each have a ShouldSerialize method, so XmlSerializer
 * leaves out their element when the value is null. The value-type members time and overallStatus
 * have no such method and are always written.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmState : DynamicData {
        
        private string keyField;
        
        private ManagedObjectReference entityField;
        
        private ManagedObjectReference alarmField;
        
        /// <summary>
        /// An enum field holds the enum's zero value when never set, and because it has no
        /// ShouldSerialize method, XmlSerializer always writes it.
        /// </summary>
        private ManagedEntityStatus overallStatusField;
        
        /// <summary>
        /// Non-nullable, so an instance that was never given a time still writes DateTime.MinValue
        /// for this element.
        /// </summary>
        private System.DateTime timeField;
        
        /// <summary>
        /// Nullable so that the three states true, false and absent survive a round trip;
        /// ShouldSerializeacknowledged leaves the element out when the value is null.
        /// </summary>
        private System.Nullable<bool> acknowledgedField;
        
        private string acknowledgedByUserField;
        
        /// <summary>
        /// Same pattern: null means no acknowledgement time, and the element is dropped rather than
        /// written as nil.
        /// </summary>
        private System.Nullable<System.DateTime> acknowledgedTimeField;
        
        private System.Nullable<int> eventKeyField;
        
        private System.Nullable<bool> disabledField;
        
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
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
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
        public ManagedEntityStatus overallStatus {
            get {
                return this.overallStatusField;
            }
            set {
                this.overallStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? acknowledged {
            get {
                return this.acknowledgedField;
            }
            set {
                this.acknowledgedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string acknowledgedByUser {
            get {
                return this.acknowledgedByUserField;
            }
            set {
                this.acknowledgedByUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> acknowledgedTime {
            get {
                return this.acknowledgedTimeField;
            }
            set {
                this.acknowledgedTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? eventKey {
            get {
                return this.eventKeyField;
            }
            set {
                this.eventKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
            }
        }

        /// <summary>
        /// Each ShouldSerialize method below follows the XmlSerializer naming rule, ShouldSerialize
        /// plus the exact property name, and returns false only when its value is null. For
        /// example, a null acknowledged emits no element, while false emits an element holding
        /// false.
        /// </summary>
        public bool ShouldSerializeacknowledged() {
            return acknowledged != null;
        }

        public bool ShouldSerializeacknowledgedTime() {
            return acknowledgedTime != null;
        }

        /// <summary>
        /// An eventKey of 0 is still written; only null is omitted.
        /// </summary>
        public bool ShouldSerializeeventKey() {
            return eventKey != null;
        }

        /// <summary>
        /// DataContractSerializer does not call these methods, so on that path a null disabled is
        /// handled by that serializer's own default rules instead.
        /// </summary>
        public bool ShouldSerializedisabled() {
            return disabled != null;
        }
    }
}
