using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 The requested operation cannot use the specified network.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotUseNetwork : VmConfigFault {
        
        /// <summary>
        /// Device label naming which virtual device tripped the fault.
        /// </summary>
        private string deviceField;
        
        /// <summary>
        /// Same string form as the device backing name, so the two can be compared directly.
        /// </summary>
        private string backingField;
        
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so it is always written; an absent element
        /// reads back as false, which cannot be told apart from a real false.
        /// </summary>
        private bool connectedField;
        
        /// <summary>
        /// Reason code kept as a string; the network property depends on its value.
        /// </summary>
        private string reasonField;
        
        /// <summary>
        /// Set only when the reason is subnetConflict, so readers must expect null for every other
        /// reason.
        /// </summary>
        private ManagedObjectReference networkField;

        /// <summary>
        /// 
        ///                 The device label of the device causing the fault.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Attributes of the network being used. This string
        ///                 has the same format as the string returned under
        ///                 [xpath:VirtualDevice/backing/deviceName].
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The connection status of the virtual VM at the time of fault
        ///                 (i.e. when the cannot use network fault triggered).
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool connected {
            get {
                return this.connectedField;
            }
            set {
                this.connectedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The reason for the fault.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The network (standard network, private VLAN, or VM distributed portgroup)
        ///                 requested for the VM.
        ///                 
        ///                 This property is only set when [xpath:CannotUseNetwork/reason[text()='subnetConflict']]
        ///                 and refers to the port group of the VM. It is not set otherwise.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
    }
}
