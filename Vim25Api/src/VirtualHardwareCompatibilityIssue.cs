/*
 * Base fault type that adds no members to VmConfigFault. Its XmlInclude list names fourteen
 * subclasses, and XmlSerializer can emit or read only those, marked by xsi:type, wherever this
 * type is declared. A new direct subclass has to be added to this list before it can be serialized
 * through this base type. VirtualHardwareVersionNotSupported is one of those subclasses.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    [XmlInclude(typeof(CpuIncompatible))]
    [XmlInclude(typeof(DeviceNotSupported))]
    [XmlInclude(typeof(DiskNotSupported))]
    [XmlInclude(typeof(DrsVmotionIncompatibleFault))]
    [XmlInclude(typeof(FeatureRequirementsNotMet))]
    [XmlInclude(typeof(MemorySizeNotRecommended))]
    [XmlInclude(typeof(MemorySizeNotSupported))]
    [XmlInclude(typeof(MemorySizeNotSupportedByDatastore))]
    [XmlInclude(typeof(NotEnoughCpus))]
    [XmlInclude(typeof(NumVirtualCoresPerSocketNotSupported))]
    [XmlInclude(typeof(NumVirtualCpusNotSupported))]
    [XmlInclude(typeof(StorageVmotionIncompatible))]
    [XmlInclude(typeof(VirtualHardwareVersionNotSupported))]
    [XmlInclude(typeof(WakeOnLanNotSupported))]
    public class VirtualHardwareCompatibilityIssue : VmConfigFault
    {
    }
}
