/*
 * Describes a device offered for dynamic passthrough, with three strings (vendorName, deviceName,
 * customLabel) and two numeric ids. It derives from VirtualMachineTargetInfo and is serialized as
 * elements in the urn:vim25 namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineDynamicPassthroughInfo : VirtualMachineTargetInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vendorName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string customLabel {
            get;
            set;
        }
        
        /// <summary>
        /// vendorId and deviceId are plain ints, so both are always written, and an object built
        /// without setting them sends 0. Nothing here ties these ids to the vendorName and
        /// deviceName strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int vendorId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int deviceId {
            get;
            set;
        }
    }
}
