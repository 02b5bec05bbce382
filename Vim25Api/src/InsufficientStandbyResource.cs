/*
 * Base with no members for the standby CPU and memory resource faults, which are listed through
 * XmlInclude so they serialize wherever this type is declared.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientStandbyCpuResource))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientStandbyMemoryResource))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class InsufficientStandbyResource : InsufficientResourcesFault {
        public InsufficientStandbyResource() {
        }
    }
}
