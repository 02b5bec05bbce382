/*
 * Fault that names a host through a ManagedObjectReference. It is the base for the host CPU, host
 * memory and per-CPU capacity faults listed in its XmlInclude attributes.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientHostCpuCapacityFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientHostMemoryCapacityFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientPerCpuCapacity))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientHostCapacityFault : InsufficientResourcesFault {
        
        /// <summary>
        /// When host is null, XmlSerializer leaves the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        public InsufficientHostCapacityFault() {
        }
    }
}
