/*
 * Has the same shape as AlarmEmailCompletedEvent plus a reason fault, as an AlarmEvent subtype
 * serialized under urn:vim25. Each of the two classes declares its own entity and to members
 * rather than sharing them.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmEmailFailedEvent : AlarmEvent {
        
        /// <summary>
        /// entity is held as a ManagedEntityEventArgument rather than a bare
        /// ManagedObjectReference.
        /// </summary>
        private ManagedEntityEventArgument entityField;
        
        private string toField;
        
        /// <summary>
        /// reason carries a LocalizedMethodFault object, and because it is a reference, an event
        /// built without one serializes with no reason element.
        /// </summary>
        private LocalizedMethodFault reasonField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityEventArgument entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
