/*
 * Summarises the guest of a virtual machine: identifiers, tools status in several forms, host
 * name, IP address and hardware version. Apart from toolsStatus, which is a nullable enum with its
 * own ShouldSerialize method, every member is a string that XmlSerializer leaves out when null.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineGuestSummary : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guestId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guestFullName {
            get;
            set;
        }
        
        /// <summary>
        /// toolsStatus uses the VirtualMachineToolsStatus enum, so it is written through that
        /// enum's XML mapping and can only hold its defined members. The other tools status members
        /// are plain strings and accept any text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineToolsStatus? toolsStatus {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false only when toolsStatus is null, so any enum value, including its first
        /// member, is written.
        /// </summary>
        public bool ShouldSerializetoolsStatus() {
            return this.toolsStatus.HasValue;
        }
        
        /// <summary>
        /// toolsVersionStatus and toolsVersionStatus2 are separate strings, and nothing here keeps
        /// one in step with the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string toolsVersionStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string toolsVersionStatus2 {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string toolsRunningStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string hostName {
            get;
            set;
        }
        
        /// <summary>
        /// ipAddress is a single string, so this summary holds at most one address, and its format
        /// is not checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string ipAddress {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string hwVersion {
            get;
            set;
        }
    }
}
