/*
 * Carries an optional timeout for a guest quiesce request. XmlInclude lets XmlSerializer handle
 * VirtualMachineWindowsQuiesceSpec wherever this type is expected.
 */
namespace Vim25Api {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineWindowsQuiesceSpec))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineGuestQuiesceSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? timeout {
            get;
            set;
        }
        
        /// <summary>
        /// A null timeout leaves the element out; a timeout of 0 is still written.
        /// </summary>
        public bool ShouldSerializetimeout() {
            return this.timeout.HasValue;
        }
    }
}
