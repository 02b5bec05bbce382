/*
 * Extends ClusterEvent with two strings, state and prevState.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMonitoringStateChangedEvent : ClusterEvent {
        
        /// <summary>
        /// Both members are free text rather than an enum. Nothing here checks that state differs
        /// from prevState.
        /// </summary>
        private string stateField;
        
        private string prevStateField;
        
        [DataMember]
        [XmlElement]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string prevState {
            get {
                return this.prevStateField;
            }
            set {
                this.prevStateField = value;
            }
        }
    }
}
