/*
 * Carries one optional long, serviceConsoleReservation.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMemorySpec : DynamicData {
        
        private long? serviceConsoleReservationField;
        
        [DataMember]
        [XmlElement]
        public long? serviceConsoleReservation {
            get {
                return this.serviceConsoleReservationField;
            }
            set {
                this.serviceConsoleReservationField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this method by name. Returning HasValue drops the element when the
        /// reservation is null, while 0 is still written.
        /// </summary>
        public bool ShouldSerializeserviceConsoleReservation() {
            return this.serviceConsoleReservation.HasValue;
        }
    }
}
