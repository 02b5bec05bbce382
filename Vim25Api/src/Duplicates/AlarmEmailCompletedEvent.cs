/*
 * An AlarmEvent subtype that adds an entity argument and a to string, serialized in the urn:vim25
 * namespace. The alarm reference comes from the inherited AlarmEvent.alarm member.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmEmailCompletedEvent : AlarmEvent {
        
        private ManagedEntityEventArgument entityField;
        
        /// <summary>
        /// to is kept as one plain string with no parsing or checks, and a null value leaves its
        /// element out.
        /// </summary>
        private string toField;
        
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
    }
}
