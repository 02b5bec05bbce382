namespace Vim25Api {
    using System.Xml.Serialization;

    /// <summary>
    /// Progress estimate for a state change. Both members are optional and are omitted from the XML
    /// while unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostClusterStatusStateCompletionEstimate : DynamicData {
        
        /// <summary>
        /// DataMember is for DataContractSerializer and XmlElement is for XmlSerializer. A member
        /// added without both is dropped by one of the two serializers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<System.DateTime> completeTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> percentComplete { get; set; }
        
        /// <summary>
        /// XmlSerializer finds ShouldSerialize plus the exact property name by convention and
        /// writes the element only when this returns true. Renaming the property without renaming
        /// this method leaves an unset value going out as an empty nil element instead of being
        /// left out.
        /// </summary>
        public bool ShouldSerializecompleteTime() {
            return this.completeTime.HasValue;
        }
        
        /// <summary>
        /// When percentComplete is null the element is omitted. A 0 value is written, so a reader
        /// can tell "not reported" apart from "no progress".
        /// </summary>
        public bool ShouldSerializepercentComplete() {
            return this.percentComplete.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostConfigInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference hostSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostConfigInfoClusterInfo clusterInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostConfigInfoStorageInfo storageInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostConfigInfoNetworkInfo networkInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostFaultDomainInfo faultDomainInfo { get; set; }
        
        /// <summary>
        /// An unset enabled flag is left out of the XML entirely, so the service sees "no value"
        /// rather than false.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostConfigInfoClusterInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nodeUuid { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostConfigInfoNetworkInfo : DynamicData {
        
        /// <summary>
        /// Ports are written as repeated port elements with no wrapper element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostConfigInfoNetworkInfoPortConfig[] port { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostConfigInfoNetworkInfoPortConfig : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostIpConfig ipConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string device { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostConfigInfoStorageInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> autoClaimStorage { get; set; }
        
        /// <summary>
        /// Each mapping is written as a repeated diskMapping element. An empty array reads back as
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapping[] diskMapping { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapInfo[] diskMapInfo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> checksumEnabled { get; set; }
        
        /// <summary>
        /// This method and the one below keep the two nullable storage flags out of the request
        /// while they are unset. Dropping either one sends a nil element for that flag.
        /// </summary>
        public bool ShouldSerializeautoClaimStorage() {
            return this.autoClaimStorage.HasValue;
        }
        
        public bool ShouldSerializechecksumEnabled() {
            return this.checksumEnabled.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostDecommissionMode : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string objectAction { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostDiskMapInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapping mapping { get; set; }
        
        /// <summary>
        /// Because mounted is a plain bool with no ShouldSerialize partner, it is always written.
        /// An unset value goes out as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool mounted { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostDiskMapping : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDisk ssd { get; set; }
        
        /// <summary>
        /// Each non-SSD disk is written as a repeated nonSsd element next to the single ssd
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDisk[] nonSsd { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostDiskMapResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapping mapping { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskResult[] diskResult { get; set; }
        
        /// <summary>
        /// error is a reference member, so XmlSerializer omits it while it is null and no
        /// ShouldSerialize method is needed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostDiskResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDisk disk { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vsanUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizedMethodFault error { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> degraded { get; set; }
        
        /// <summary>
        /// When degraded is null the element is omitted, so a reader cannot treat a missing value
        /// as false.
        /// </summary>
        public bool ShouldSerializedegraded() {
            return this.degraded.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostFaultDomainInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostIpConfig : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string upstreamIpAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string downstreamIpAddress { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostMembershipInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nodeUuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostname { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostRuntimeInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostMembershipInfo[] membershipList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostRuntimeInfoDiskIssue[] diskIssues { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> accessGenNo { get; set; }
        
        /// <summary>
        /// When accessGenNo is null the element is omitted. A value of 0 is still written.
        /// </summary>
        public bool ShouldSerializeaccessGenNo() {
            return this.accessGenNo.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostRuntimeInfoDiskIssue : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string issue { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostVsanDiskInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vsanUuid { get; set; }
        
        /// <summary>
        /// formatVersion is a plain int, so it is always serialized. An unset value goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int formatVersion { get; set; }
    }
    
    /// <summary>
    /// This class declares no members of its own and is distinguished from other disk faults only
    /// by its type name on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanIncompatibleDiskMapping : VsanDiskFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanNewPolicyBatch : DynamicData {
        
        /// <summary>
        /// With XmlElement on an array, each item is written as its own repeated size element with
        /// no wrapper. A null array and an empty array both produce no elements, so an empty array
        /// reads back as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long[] size { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policy { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanPolicyChangeBatch : DynamicData {
        
        /// <summary>
        /// Each uuid is written as a repeated sibling element. An empty array is not
        /// distinguishable from null once serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] uuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string policy { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanPolicyCost : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> changeDataSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> currentDataSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> tempDataSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> copyDataSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> changeFlashReadCacheSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> currentFlashReadCacheSize { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<float> currentDiskSpaceToAddressSpaceRatio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<float> diskSpaceToAddressSpaceRatio { get; set; }
        
        /// <summary>
        /// Each nullable cost value is emitted only when set, through the ShouldSerialize method
        /// that matches its name. Any new nullable member needs its own matching method, or an
        /// unset value is sent as nil.
        /// </summary>
        public bool ShouldSerializechangeDataSize() {
            return this.changeDataSize.HasValue;
        }
        
        public bool ShouldSerializecurrentDataSize() {
            return this.currentDataSize.HasValue;
        }
        
        public bool ShouldSerializetempDataSize() {
            return this.tempDataSize.HasValue;
        }
        
        public bool ShouldSerializecopyDataSize() {
            return this.copyDataSize.HasValue;
        }
        
        public bool ShouldSerializechangeFlashReadCacheSize() {
            return this.changeFlashReadCacheSize.HasValue;
        }
        
        public bool ShouldSerializecurrentFlashReadCacheSize() {
            return this.currentFlashReadCacheSize.HasValue;
        }
        
        public bool ShouldSerializecurrentDiskSpaceToAddressSpaceRatio() {
            return this.currentDiskSpaceToAddressSpaceRatio.HasValue;
        }
        
        public bool ShouldSerializediskSpaceToAddressSpaceRatio() {
            return this.diskSpaceToAddressSpaceRatio.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanPolicySatisfiability : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid { get; set; }
        
        /// <summary>
        /// isSatisfiable is not nullable, so it is always written. An unset value reads as false
        /// even when no check was made.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool isSatisfiable { get; set; }
        
        /// <summary>
        /// reason is omitted while it is null. No pairing with isSatisfiable is enforced in this
        /// class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage reason { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanPolicyCost cost { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemAPIBrokenIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemAutoClaimEnabledOnHostsIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemHostsDisconnectedIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemMissingHostsInClusterIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemNetworkPartitionInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemNetworkPartitionIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanUpgradeSystemNetworkPartitionInfo[] partitions { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemNotEnoughFreeCapacityIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        /// <summary>
        /// This flag is always serialized. An issue built without setting it reports false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool reducedRedundancyUpgradePossible { get; set; }
    }
    
    /// <summary>
    /// XmlSerializer only reads or writes a derived issue type listed here, as an element tagged
    /// with xsi:type. A new subclass of this issue must be added to this list, or serializing it
    /// throws and a reply carrying it cannot be read back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemHostsDisconnectedIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemMissingHostsInClusterIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemRogueHostsInClusterIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemWrongEsxVersionIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemAutoClaimEnabledOnHostsIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemAPIBrokenIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemV2ObjectsPresentDuringDowngradeIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemNotEnoughFreeCapacityIssue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemNetworkPartitionIssue))]
    public class VsanUpgradeSystemPreflightCheckIssue : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string msg { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemPreflightCheckResult : DynamicData {
        
        /// <summary>
        /// The issues array holds base-typed entries. Each one is written with its concrete
        /// xsi:type from the include list on the base issue class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanUpgradeSystemPreflightCheckIssue[] issues { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapping diskMappingToRestore { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemRogueHostsInClusterIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        /// <summary>
        /// The uuids are written as repeated elements. An empty list is not distinguishable from
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] uuids { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemUpgradeHistoryDiskGroupOp : VsanUpgradeSystemUpgradeHistoryItem {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string operation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostDiskMapping diskMapping { get; set; }
    }
    
    /// <summary>
    /// Each history entry subtype must appear in this XmlInclude list. The history array on the
    /// upgrade status holds base-typed items, so an unlisted subtype in a reply cannot be mapped to
    /// its class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemUpgradeHistoryDiskGroupOp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeSystemUpgradeHistoryPreflightFail))]
    public class VsanUpgradeSystemUpgradeHistoryItem : DynamicData {
        
        /// <summary>
        /// timestamp is a non-nullable DateTime and is always written. An entry created without
        /// setting it carries DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime timestamp { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference task { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemUpgradeHistoryPreflightFail : VsanUpgradeSystemUpgradeHistoryItem {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanUpgradeSystemPreflightCheckResult preflightResult { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemUpgradeStatus : DynamicData {
        
        /// <summary>
        /// inProgress is always written, unlike the nullable aborted, completed and progress
        /// members below. An unset status therefore reports false rather than omitting the value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool inProgress { get; set; }
        
        /// <summary>
        /// History entries are written in array order, and each one carries its concrete subtype as
        /// xsi:type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanUpgradeSystemUpgradeHistoryItem[] history { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> aborted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> completed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> progress { get; set; }
        
        /// <summary>
        /// The three methods below keep unset aborted, completed and progress values out of the
        /// XML. Each name must match its property exactly, including the leading lowercase letter.
        /// </summary>
        public bool ShouldSerializeaborted() {
            return this.aborted.HasValue;
        }
        
        public bool ShouldSerializecompleted() {
            return this.completed.HasValue;
        }
        
        public bool ShouldSerializeprogress() {
            return this.progress.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemV2ObjectsPresentDuringDowngradeIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] uuids { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanUpgradeSystemWrongEsxVersionIssue : VsanUpgradeSystemPreflightCheckIssue {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] hosts { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmCloneSpec : VslmMigrateSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> keepAfterDeleteVm { get; set; }
        
        /// <summary>
        /// Metadata pairs are written as repeated metadata elements. A null or empty array sends
        /// none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] metadata { get; set; }
        
        /// <summary>
        /// This mirrors the create spec. An unset flag is left out of the clone request.
        /// </summary>
        public bool ShouldSerializekeepAfterDeleteVm() {
            return this.keepAfterDeleteVm.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmCreateSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> keepAfterDeleteVm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VslmCreateSpecBackingSpec backingSpec { get; set; }
        
        /// <summary>
        /// capacityInMB is a plain long and is always sent. A spec built without setting it asks
        /// for 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInMB { get; set; }
        
        /// <summary>
        /// Each profile spec is written as a repeated profile element. Null sends none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineProfileSpec[] profile { get; set; }
        
        /// <summary>
        /// crypto is a reference member and is omitted while it is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public CryptoSpec crypto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] metadata { get; set; }
        
        /// <summary>
        /// An unset keepAfterDeleteVm is omitted rather than sent as false, so the service applies
        /// its own default.
        /// </summary>
        public bool ShouldSerializekeepAfterDeleteVm() {
            return this.keepAfterDeleteVm.HasValue;
        }
    }
    
    /// <summary>
    /// The backing spec is declared as this base type on the create spec. The concrete backing kind
    /// travels as xsi:type, which is why each subclass is registered here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmCreateSpecDiskFileBackingSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VslmCreateSpecRawDiskMappingBackingSpec))]
    public class VslmCreateSpecBackingSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VslmCreateSpecDiskFileBackingSpec : VslmCreateSpecBackingSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string provisioningType { get; set; }
    }
}
