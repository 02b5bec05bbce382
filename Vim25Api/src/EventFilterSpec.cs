/*
 * Collects optional filters: entity, time and user-name sub-specs, a chain id, alarm and
 * scheduled-task references, a flag, four string lists and a maximum count. Every member is marked
 * EmitDefaultValue=false, and the three nullable value members have ShouldSerialize methods, so an
 * unset member is left out under both serializers. For example, a spec with only maxCount = 100
 * serializes as a single maxCount element besides any inherited ones.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventFilterSpec : DynamicData {

        /// <summary>
        /// entity, time and userName each hold their own spec object (EventFilterSpecByEntity and
        /// the others). Null means that sub-spec is absent from the XML.
        /// </summary>
        private EventFilterSpecByEntity entityField;

        private EventFilterSpecByTime timeField;

        private EventFilterSpecByUsername userNameField;

        /// <summary>
        /// The type is nullable so that unset differs from 0: eventChainId = 0 is written because
        /// HasValue is true, while null writes nothing.
        /// </summary>
        private int? eventChainIdField;

        private ManagedObjectReference alarmField;

        private ManagedObjectReference scheduledTaskField;

        /// <summary>
        /// disableFullMessage has three states. Null writes nothing, while false and true are both
        /// written, because EmitDefaultValue=false only skips the nullable default, null.
        /// </summary>
        private bool? disableFullMessageField;

        private string[] categoryField;

        private string[] typeField;

        private string[] tagField;

        private string[] eventTypeIdField;

        /// <summary>
        /// maxCount follows the same rule: 0 is written as an element, and only null omits it.
        /// </summary>
        private int? maxCountField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EventFilterSpecByEntity entity {
            get {
                return this.entityField;
            }
            // Assigning null to entity removes the filter element from the output and still calls
            // RaisePropertyChanged.
            set {
                this.entityField = value;
                this.RaisePropertyChanged("entity");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EventFilterSpecByTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("time");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public EventFilterSpecByUsername userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("userName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int? eventChainId {
            get {
                return this.eventChainIdField;
            }
            set {
                this.eventChainIdField = value;
                this.RaisePropertyChanged("eventChainId");
            }
        }

        /// <summary>
        /// alarm and scheduledTask are bare ManagedObjectReference values. Null leaves each out,
        /// and nothing here requires either to be set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ManagedObjectReference alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
                this.RaisePropertyChanged("alarm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ManagedObjectReference scheduledTask {
            get {
                return this.scheduledTaskField;
            }
            set {
                this.scheduledTaskField = value;
                this.RaisePropertyChanged("scheduledTask");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool? disableFullMessage {
            get {
                return this.disableFullMessageField;
            }
            set {
                this.disableFullMessageField = value;
                this.RaisePropertyChanged("disableFullMessage");
            }
        }

        /// <summary>
        /// The four string arrays are flattened. A category array of two strings writes two
        /// category elements, and null or empty writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("category")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("type")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tag")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
                this.RaisePropertyChanged("tag");
            }
        }

        /// <summary>
        /// eventTypeId here is an array, whereas EventEx.eventTypeId and
        /// EventAlarmExpression.eventTypeId are single strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("eventTypeId")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] eventTypeId {
            get {
                return this.eventTypeIdField;
            }
            set {
                this.eventTypeIdField = value;
                this.RaisePropertyChanged("eventTypeId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int? maxCount {
            get {
                return this.maxCountField;
            }
            set {
                this.maxCountField = value;
                this.RaisePropertyChanged("maxCount");
            }
        }

        /// <summary>
        /// XmlSerializer matches ShouldSerialize followed by the exact property name. These three
        /// methods must be renamed together with eventChainId, disableFullMessage and maxCount, or
        /// XmlSerializer stops consulting them.
        /// </summary>
        public bool ShouldSerializeeventChainId() {
            return this.eventChainIdField.HasValue;
        }

        /// <summary>
        /// Returns true for both false and true, so only a null disableFullMessage is skipped.
        /// </summary>
        public bool ShouldSerializedisableFullMessage() {
            return this.disableFullMessageField.HasValue;
        }

        /// <summary>
        /// maxCount = 0 returns true here and is written.
        /// </summary>
        public bool ShouldSerializemaxCount() {
            return this.maxCountField.HasValue;
        }
    }
}
