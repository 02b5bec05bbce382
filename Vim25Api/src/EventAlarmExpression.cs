/*
 * Extends AlarmExpression with an array of EventAlarmExpressionComparison entries, three strings
 * (eventType, eventTypeId, objectType) and a nullable ManagedEntityStatus. The comparisons are
 * written first as repeated elements. status is the only value-type member, and
 * ShouldSerializestatus decides whether it is written.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventAlarmExpression : AlarmExpression {

        private EventAlarmExpressionComparison[] comparisonsField;

        private string eventTypeField;

        private string eventTypeIdField;

        private string objectTypeField;

        private ManagedEntityStatus? statusField;

        /// <summary>
        /// Each comparison becomes its own comparisons element, and null or empty writes none. The
        /// setter replaces the array whole.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("comparisons")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventAlarmExpressionComparison[] comparisons {
            get {
                return this.comparisonsField;
            }
            set {
                this.comparisonsField = value;
                this.RaisePropertyChanged("comparisons");
            }
        }

        /// <summary>
        /// eventType, eventTypeId and objectType lack EmitDefaultValue=false, so
        /// DataContractSerializer writes null ones as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
                this.RaisePropertyChanged("eventType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eventTypeId {
            get {
                return this.eventTypeIdField;
            }
            set {
                this.eventTypeIdField = value;
                this.RaisePropertyChanged("eventTypeId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string objectType {
            get {
                return this.objectTypeField;
            }
            set {
                this.objectTypeField = value;
                this.RaisePropertyChanged("objectType");
            }
        }

        /// <summary>
        /// The type is nullable so that "no status" differs from every enum value, and
        /// EmitDefaultValue=false drops the null under DataContractSerializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ManagedEntityStatus? status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        /// <summary>
        /// XmlSerializer finds this method by the ShouldSerialize-plus-property-name pattern.
        /// Returning false when status is null keeps the element out, while any set value,
        /// including the enum's first member, is written.
        /// </summary>
        public bool ShouldSerializestatus() {
            return this.statusField.HasValue;
        }
    }
}
