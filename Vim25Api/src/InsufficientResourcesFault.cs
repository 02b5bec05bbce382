/*
 * Common base for resource shortfall faults. It adds no data to VimFault and serves as the
 * declared type under which its subclasses are serialized.
 */
namespace Vim25Api {
    // Only direct subclasses are listed here. Deeper ones, such as
    // InsufficientHostCpuCapacityFault and InsufficientStandbyCpuResource, are listed on their own
    // intermediate bases. Without an entry, XmlSerializer rejects an instance of that subclass
    // held in a field typed as this base.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientAgentVmsDeployed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientCpuResourcesFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientFailoverResourcesFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientGraphicsResourcesFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientHostCapacityFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientMemoryResourcesFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientNetworkCapacity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientNetworkResourcePoolCapacity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientStandbyResource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientStorageSpace))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientVFlashResourcesFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidResourcePoolStructureFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumVirtualCpusExceedsLimit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmFaultToleranceTooManyFtVcpusOnHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmFaultToleranceTooManyVMsOnHost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmSmpFaultToleranceTooManyVMsOnHost))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientResourcesFault : VimFault {
        // XmlSerializer needs this public parameterless constructor to create instances.
        public InsufficientResourcesFault() {
        }
    }
}
