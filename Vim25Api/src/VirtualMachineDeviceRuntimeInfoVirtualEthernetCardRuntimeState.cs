/*
 * Holds the runtime state of one virtual Ethernet card as a plain data object that XmlSerializer
 * and DataContractSerializer map to elements in the urn:vim25 namespace. It inherits the base
 * device runtime-state members and adds one bool flag, three inactive-reason fields, two status
 * strings and a list of feature requirements, with no logic of its own.
 */
namespace Vim25Api {
    /// <summary>
    /// DataContractSerializer writes base-class members first and then this class's members in
    /// alphabetical order, since no Order is given on any DataMember.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineDeviceRuntimeInfoVirtualEthernetCardRuntimeState : VirtualMachineDeviceRuntimeInfoDeviceRuntimeState {
        
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so XmlSerializer always writes it. An
        /// instance that never set it sends false, which a reader can't tell apart from an explicit
        /// false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool vmDirectPathGen2Active {
            get;
            set;
        }
        
        /// <summary>
        /// XmlElement on an array writes each string as its own vmDirectPathGen2InactiveReasonVm
        /// element with no wrapper; a null or empty array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] vmDirectPathGen2InactiveReasonVm {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] vmDirectPathGen2InactiveReasonOther {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmDirectPathGen2InactiveReasonExtended {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reservationStatus {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string attachmentStatus {
            get;
            set;
        }
        
        /// <summary>
        /// Each entry is written as a repeated featureRequirement element, so the array order is
        /// the order on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFeatureRequirement[] featureRequirement {
            get;
            set;
        }
    }
}
