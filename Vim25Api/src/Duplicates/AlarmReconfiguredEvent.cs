/*
 * An AlarmEvent subtype that adds an entity argument and a configuration-changes argument,
 * serialized under urn:vim25.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmReconfiguredEvent : AlarmEvent {
        
        /// <summary>
        /// entity is its own field, separate from the inherited alarm argument.
        /// </summary>
        private ManagedEntityEventArgument entityField;
        
        private ChangesInfoEventArgument configChangesField;
        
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
        
        /// <summary>
        /// configChanges is a single ChangesInfoEventArgument reference; a null value leaves the
        /// element out, and this class does not compute the changes itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChangesInfoEventArgument configChanges {
            get {
                return this.configChangesField;
            }
            set {
                this.configChangesField = value;
            }
        }
    }
}
