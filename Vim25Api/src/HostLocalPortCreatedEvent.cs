/*
 * Extends DvsEvent with one DVSHostLocalPortInfo member, hostLocalPort, which may be null. In that
 * case XmlSerializer omits the element and the event carries only its inherited fields.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLocalPortCreatedEvent : DvsEvent {
        
        private DVSHostLocalPortInfo hostLocalPortField;
        
        [DataMember]
        [XmlElement]
        public DVSHostLocalPortInfo hostLocalPort {
            get {
                return this.hostLocalPortField;
            }
            set {
                this.hostLocalPortField = value;
            }
        }
    }
}
