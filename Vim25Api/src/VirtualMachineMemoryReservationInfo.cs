/*
 * Reports memory reservation figures as three longs, virtualMachineMin, virtualMachineMax and
 * virtualMachineReserved, plus an allocationPolicy string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMemoryReservationInfo : DynamicData {
        
        /// <summary>
        /// All three longs are always written. Nothing here checks that virtualMachineReserved lies
        /// between virtualMachineMin and virtualMachineMax, so min 100 with max 50 serializes
        /// exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long virtualMachineMin {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long virtualMachineMax {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long virtualMachineReserved {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string allocationPolicy {
            get;
            set;
        }
    }
}
