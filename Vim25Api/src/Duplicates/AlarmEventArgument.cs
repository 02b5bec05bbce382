/*
 * An EntityEventArgument subtype that adds one reference to an alarm managed object, serialized
 * under urn:vim25.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmEventArgument : EntityEventArgument {
        
        /// <summary>
        /// Stored as a ManagedObjectReference rather than a full alarm object, so only the
        /// reference is serialized.
        /// </summary>
        private ManagedObjectReference alarmField;
        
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
    }
}
