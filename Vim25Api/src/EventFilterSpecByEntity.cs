/*
 * Pairs an entity reference with a recursion option of type EventFilterSpecRecursionOption;
 * EventFilterSpec holds one of these in its entity member.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventFilterSpecByEntity : DynamicData {

        private ManagedObjectReference entityField;

        private EventFilterSpecRecursionOption recursionField;

        /// <summary>
        /// Only entity is marked EmitDefaultValue=false, and a null entity is omitted by both
        /// serializers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
                this.RaisePropertyChanged("entity");
            }
        }

        /// <summary>
        /// recursion is a non-nullable enum with no ShouldSerialize method, so it is always
        /// written. If never assigned, it holds default(EventFilterSpecRecursionOption).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventFilterSpecRecursionOption recursion {
            get {
                return this.recursionField;
            }
            set {
                this.recursionField = value;
                this.RaisePropertyChanged("recursion");
            }
        }
    }
}
