/*
 * Gathers, in one urn:vim25 record, CPU and NUMA counts, memory limits and lists of datastores,
 * networks, switches, devices and passthrough options available as targets for VM configuration.
 * Its members fall into three groups that serialize differently. Plain ints are always written,
 * even as 0. Nullable values are written only when set, through the five ShouldSerialize methods
 * at the end. Arrays and object references are left out when null, and each array entry is written
 * as its own repeated element named after the property.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConfigTarget : DynamicData {
        
        /// <summary>
        /// numCpus, numCpuCores and numNumaNodes are plain ints, so a target built without them
        /// still writes three elements holding 0, which a reader sees as a real zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numCpus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numCpuCores { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numNumaNodes { get; set; }
        
        /// <summary>
        /// Example: maxCpusPerHost left null writes nothing, while maxCpusPerHost = 0 writes an
        /// element holding 0. ShouldSerializemaxCpusPerHost is what keeps these two cases apart in
        /// the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxCpusPerHost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? smcPresent { get; set; }
        
        /// <summary>
        /// Because XmlElement sits on the array, two datastores are written as two sibling
        /// datastore elements directly inside ConfigTarget, with no wrapping element. The same
        /// holds for every array property below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineDatastoreInfo[] datastore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineNetworkInfo[] network { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OpaqueNetworkTargetInfo[] opaqueNetwork { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualPortgroupInfo[] distributedVirtualPortgroup { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchInfo[] distributedVirtualSwitch { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineCdromInfo[] cdRom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineSerialInfo[] serial { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineParallelInfo[] parallel { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineSoundInfo[] sound { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineUsbInfo[] usb { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineFloppyInfo[] floppy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineLegacyNetworkSwitchInfo[] legacyNetworkInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineScsiPassthroughInfo[] scsiPassthrough { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineScsiDiskDeviceInfo[] scsiDisk { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineIdeDiskDeviceInfo[] ideDisk { get; set; }
        
        /// <summary>
        /// Always written, unlike supportedMaxMemMB just below, which is nullable and omitted when
        /// null; only the second of the pair can be absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxMemMBOptimalPerf { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? supportedMaxMemMB { get; set; }
        
        /// <summary>
        /// A single object rather than an array, so it is written as one resourcePool element, or
        /// not at all when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ResourcePoolRuntimeInfo resourcePool { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? autoVmotion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachinePciPassthroughInfo[] pciPassthrough { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineSriovInfo[] sriov { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineVFlashModuleInfo[] vFlashModule { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachinePciSharedGpuPassthroughInfo[] sharedGpuPassthroughTypes { get; set; }
        
        /// <summary>
        /// A long, unlike the int memory fields above, so it is not capped at 2147483647. When it
        /// is null, ShouldSerializeavailablePersistentMemoryReservationMB leaves it out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? availablePersistentMemoryReservationMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineDynamicPassthroughInfo[] dynamicPassthrough { get; set; }
        
        /// <summary>
        /// The one single-object member among the device and passthrough entries, which are
        /// otherwise arrays; it is written once, or not at all when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineSgxTargetInfo sgxTargetInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachinePrecisionClockInfo[] precisionClockInfo { get; set; }
        
        /// <summary>
        /// XmlSerializer matches each of these five methods to its property by the exact name after
        /// ShouldSerialize. Renaming a property therefore means renaming its method too, or
        /// XmlSerializer no longer finds the method.
        /// </summary>
        public bool ShouldSerializemaxCpusPerHost() {
            return maxCpusPerHost.HasValue;
        }
        
        public bool ShouldSerializesmcPresent() {
            return smcPresent.HasValue;
        }
        
        public bool ShouldSerializesupportedMaxMemMB() {
            return supportedMaxMemMB.HasValue;
        }
        
        public bool ShouldSerializeautoVmotion() {
            return autoVmotion.HasValue;
        }
        
        /// <summary>
        /// Returns true for any set value, including 0, so only a null value is kept out of the
        /// XML.
        /// </summary>
        public bool ShouldSerializeavailablePersistentMemoryReservationMB() {
            return availablePersistentMemoryReservationMB.HasValue;
        }
    }
}
