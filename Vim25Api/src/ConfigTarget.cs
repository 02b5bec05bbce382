/*
 * Holds numeric limits, flags and arrays of resource descriptions as plain settable properties,
 * serialized by XmlSerializer and DataContractSerializer under urn:vim25 on top of the members
 * inherited from DynamicData. No member validates or derives anything. Non-nullable numbers are
 * always emitted, so an unset one travels as 0. The five nullable scalars each have a
 * ShouldSerialize method that XmlSerializer calls to drop their element when no value is set.
 * Arrays marked XmlElement are written as repeated sibling elements named after the property, with
 * no wrapper element.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigTarget : DynamicData
    {
        /// <summary>
        /// Plain int, so it is always serialized; an unset value is written as 0, never left out
        /// like the nullable members.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int numCpus
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public int numCpuCores
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public int numNumaNodes
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable so it can be absent: while it is null, ShouldSerializemaxCpusPerHost returns
        /// false and XmlSerializer writes no element instead of an xsi:nil one.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int? maxCpusPerHost
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool? smcPresent
        {
            get;
            set;
        }

        /// <summary>
        /// Each entry becomes its own datastore element directly inside the parent; a null array
        /// writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public VirtualMachineDatastoreInfo[] datastore
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineNetworkInfo[] network
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public OpaqueNetworkTargetInfo[] opaqueNetwork
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public DistributedVirtualPortgroupInfo[] distributedVirtualPortgroup
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public DistributedVirtualSwitchInfo[] distributedVirtualSwitch
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineCdromInfo[] cdRom
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineSerialInfo[] serial
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineParallelInfo[] parallel
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineSoundInfo[] sound
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineUsbInfo[] usb
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineFloppyInfo[] floppy
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineLegacyNetworkSwitchInfo[] legacyNetworkInfo
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineScsiPassthroughInfo[] scsiPassthrough
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineScsiDiskDeviceInfo[] scsiDisk
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineIdeDiskDeviceInfo[] ideDisk
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so 0 is written when it was never set, whereas supportedMaxMemMB next to
        /// it can be left out entirely.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int maxMemMBOptimalPerf
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public int? supportedMaxMemMB
        {
            get;
            set;
        }

        /// <summary>
        /// A single nested object rather than an array; a null reference is left out, since
        /// XmlElement's IsNullable defaults to false.
        /// </summary>
        [DataMember]
        [XmlElement]
        public ResourcePoolRuntimeInfo resourcePool
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public bool? autoVmotion
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachinePciPassthroughInfo[] pciPassthrough
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineSriovInfo[] sriov
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineVFlashModuleInfo[] vFlashModule
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachinePciSharedGpuPassthroughInfo[] sharedGpuPassthroughTypes
        {
            get;
            set;
        }

        /// <summary>
        /// long? rather than int?, so values beyond the int range fit; it is omitted while null.
        /// </summary>
        [DataMember]
        [XmlElement]
        public long? availablePersistentMemoryReservationMB
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineDynamicPassthroughInfo[] dynamicPassthrough
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachineSgxTargetInfo sgxTargetInfo
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public VirtualMachinePrecisionClockInfo[] precisionClockInfo
        {
            get;
            set;
        }



        /// <summary>
        /// XmlSerializer finds this through the ShouldSerialize-plus-property-name pattern; null
        /// gives false and no element, while 8 gives true and writes maxCpusPerHost as 8.
        /// DataContractSerializer does not call it.
        /// </summary>
        public bool ShouldSerializemaxCpusPerHost()
        {
            return this.maxCpusPerHost.HasValue;
        }

        /// <summary>
        /// Same rule for smcPresent: an unset value is left out rather than written as false.
        /// </summary>
        public bool ShouldSerializesmcPresent()
        {
            return this.smcPresent.HasValue;
        }

        /// <summary>
        /// Keeps supportedMaxMemMB out of the output while null, so null and 0 stay distinguishable
        /// there.
        /// </summary>
        public bool ShouldSerializesupportedMaxMemMB()
        {
            return this.supportedMaxMemMB.HasValue;
        }

        /// <summary>
        /// The method name must match the property name exactly, including case, or XmlSerializer
        /// stops calling it.
        /// </summary>
        public bool ShouldSerializeautoVmotion()
        {
            return this.autoVmotion.HasValue;
        }

        /// <summary>
        /// Each of the five nullable properties has a guard like this; a new nullable member needs
        /// its own guard to be omitted the same way.
        /// </summary>
        public bool ShouldSerializeavailablePersistentMemoryReservationMB()
        {
            return this.availablePersistentMemoryReservationMB.HasValue;
        }
    }
}
