/*
 * An AlarmEvent subtype that adds one ManagedEntityEventArgument, entity, to the inherited alarm
 * argument. Together with that alarm argument, it is the only data this event carries.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmRemovedEvent : AlarmEvent {
        
        private ManagedEntityEventArgument entityField;
        
        /// <summary>
        /// A reference member, so XmlSerializer omits it when null.
        /// </summary>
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
    }
}
