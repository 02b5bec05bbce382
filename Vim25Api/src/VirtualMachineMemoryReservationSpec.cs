/*
 * Carries a memory reservation request with an optional reservation and an allocationPolicy
 * string. Unlike VirtualMachineMemoryReservationInfo, the reservation here is nullable, so only a
 * set value is sent.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMemoryReservationSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? virtualMachineReserved {
            get;
            set;
        }
        
        /// <summary>
        /// Null leaves the element out entirely, while 0 is written as 0.
        /// </summary>
        public bool ShouldSerializevirtualMachineReserved() {
            return this.virtualMachineReserved.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string allocationPolicy {
            get;
            set;
        }
    }
}
