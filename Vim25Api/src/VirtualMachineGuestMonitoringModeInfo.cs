/*
 * Holds two optional strings, gmmFile and gmmAppliance, serialized as elements in the urn:vim25
 * namespace. Either may be null, and XmlSerializer then leaves it out.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineGuestMonitoringModeInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string gmmFile {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string gmmAppliance {
            get;
            set;
        }
    }
}
