/*
 * Extends Event with eight members written after Event's thirteen: eventTypeId, severity, message,
 * an arguments array of KeyAnyValue, three object strings and a LocalizedMethodFault. Event lists
 * EventEx in its XmlInclude attributes, so an EventEx can travel in an Event-typed property.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventEx : Event {

        /// <summary>
        /// These fields share names with members of other types here, such as
        /// EventAlarmExpression.eventTypeId, but they are separate storage with no link between
        /// them.
        /// </summary>
        private string eventTypeIdField;

        private string severityField;

        private string messageField;

        private KeyAnyValue[] argumentsField;

        private string objectIdField;

        private string objectTypeField;

        private string objectNameField;

        private LocalizedMethodFault faultField;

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

        /// <summary>
        /// severity is a free string, and nothing in this class restricts its values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
                this.RaisePropertyChanged("severity");
            }
        }

        /// <summary>
        /// message and fault are the two members marked EmitDefaultValue=false.
        /// DataContractSerializer skips them when null while writing the other null members as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }

        /// <summary>
        /// Each KeyAnyValue becomes its own arguments element; a null array and an empty one both
        /// write none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("arguments")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyAnyValue[] arguments {
            get {
                return this.argumentsField;
            }
            set {
                this.argumentsField = value;
                this.RaisePropertyChanged("arguments");
            }
        }

        /// <summary>
        /// objectId, objectType and objectName are three independent strings. This class does not
        /// fill one from the others or check them against each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("objectId");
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

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string objectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
                this.RaisePropertyChanged("objectName");
            }
        }

        /// <summary>
        /// fault holds one LocalizedMethodFault object, not an array like the faults members of the
        /// EVC fault types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
                this.RaisePropertyChanged("fault");
            }
        }
    }
}
