namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsPodConfigInfo : DynamicData {
        
        /// <summary>
        /// Members are written in declaration order by the XmlSerializer, because no Order is given
        /// on XmlElement. The DataContractSerializer, by contrast, orders members alphabetically by
        /// default. Moving a property therefore changes the XML element order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool ioLoadBalanceEnabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultVmBehavior { get; set; }

        /// <summary>
        /// The interval is nullable with a guard, so an info object may come back without it. Check
        /// HasValue before reading Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? loadBalanceInterval { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? defaultIntraVmAffinity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsSpaceLoadBalanceConfig spaceLoadBalanceConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsIoLoadBalanceConfig ioLoadBalanceConfig { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsAutomationConfig automationOverrides { get; set; }

        /// <summary>
        /// This is an array with XmlElement, so each rule is written as a repeated rule element
        /// with no wrapper. A null array and an empty array both produce no elements and look the
        /// same on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRuleInfo[] rule { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionValue[] option { get; set; }
        
        /// <summary>
        /// The XmlSerializer finds this method by name, ShouldSerialize followed by the exact,
        /// case-sensitive property name. If loadBalanceInterval is renamed and this method is not,
        /// the check is silently ignored and a null interval goes out as an element with
        /// xsi:nil="true" instead of being left out.
        /// </summary>
        public bool ShouldSerializeloadBalanceInterval() {
            return this.loadBalanceInterval.HasValue;
        }
        
        /// <summary>
        /// This omits defaultIntraVmAffinity when it is null, so an unset affinity never appears as
        /// a nil element.
        /// </summary>
        public bool ShouldSerializedefaultIntraVmAffinity() {
            return this.defaultIntraVmAffinity.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsPodConfigSpec : DynamicData {
        
        /// <summary>
        /// This is bool? rather than bool so that a spec built to change one setting does not also
        /// send enabled=false by default. A plain bool would always be written, because only
        /// nullable members here have a ShouldSerialize guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ioLoadBalanceEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultVmBehavior { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? loadBalanceInterval { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? defaultIntraVmAffinity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsSpaceLoadBalanceConfig spaceLoadBalanceConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsIoLoadBalanceConfig ioLoadBalanceConfig { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsAutomationConfig automationOverrides { get; set; }

        /// <summary>
        /// The spec carries ClusterRuleSpec items, not the ClusterRuleInfo items that the info type
        /// returns. Rules read from the info cannot be assigned here directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRuleSpec[] rule { get; set; }
        
        /// <summary>
        /// The options are StorageDrsOptionSpec entries, not the plain OptionValue entries found on
        /// the info type. Each entry is written as a repeated option element, and null or empty
        /// sends none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsOptionSpec[] option { get; set; }
        
        /// <summary>
        /// In a spec, a null flag and false are different things on the wire. Null leaves the
        /// element out of the request entirely, while false sends an explicit false. Keep enabled
        /// nullable here even though the info type uses plain bool.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
        
        public bool ShouldSerializeioLoadBalanceEnabled() {
            return this.ioLoadBalanceEnabled.HasValue;
        }
        
        public bool ShouldSerializeloadBalanceInterval() {
            return this.loadBalanceInterval.HasValue;
        }
        
        public bool ShouldSerializedefaultIntraVmAffinity() {
            return this.defaultIntraVmAffinity.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsPodSelectionSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmPodConfigForPlacement[] initialVmConfig { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference storagePod { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsRelocateDisabled : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsSpaceLoadBalanceConfig : DynamicData {
        
        /// <summary>
        /// spaceThresholdMode is a free-form string, and nothing here checks it against the numeric
        /// thresholds below. Both spaceUtilizationThreshold and freeSpaceThresholdGB can be sent
        /// together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string spaceThresholdMode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? spaceUtilizationThreshold { get; set; }

        /// <summary>
        /// This value is in whole gigabytes held in an int. For example, a threshold of 50 GB is
        /// sent as 50, and fractional gigabytes cannot be expressed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? freeSpaceThresholdGB { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? minSpaceUtilizationDifference { get; set; }
        
        /// <summary>
        /// Each threshold is written only when set, so a config carrying just a mode serializes
        /// with no numeric children.
        /// </summary>
        public bool ShouldSerializespaceUtilizationThreshold() {
            return this.spaceUtilizationThreshold.HasValue;
        }
        
        public bool ShouldSerializefreeSpaceThresholdGB() {
            return this.freeSpaceThresholdGB.HasValue;
        }
        
        public bool ShouldSerializeminSpaceUtilizationDifference() {
            return this.minSpaceUtilizationDifference.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsStaleHmsCollection : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsUnableToMoveFiles : VimFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsVmConfigInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        /// <summary>
        /// This is nullable so that a per-VM entry can leave enabled unstated. Null is omitted on
        /// the wire, while false is sent explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string behavior { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? intraVmAffinity { get; set; }

        /// <summary>
        /// This is a single rule object, unlike virtualDiskRules, which is an array. Either can be
        /// null and is then omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDiskAntiAffinityRuleSpec intraVmAntiAffinity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDiskRuleSpec[] virtualDiskRules { get; set; }
        
        /// <summary>
        /// These guards omit enabled and intraVmAffinity when they are null. Without them, each
        /// unset value would go out as a nil element.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
        
        public bool ShouldSerializeintraVmAffinity() {
            return this.intraVmAffinity.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsVmConfigSpec : ArrayUpdateSpec {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsVmConfigInfo info { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageIOAllocationInfo : DynamicData {
        
        /// <summary>
        /// limit is long? while reservation is int?. A reservation is therefore capped at
        /// 2147483647, whereas a limit can exceed that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? limit { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesInfo shares { get; set; }

        /// <summary>
        /// This is an int, so values above 2147483647 cannot be represented here, unlike limit. A
        /// null reservation is omitted by ShouldSerializereservation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? reservation { get; set; }
        
        /// <summary>
        /// This omits limit when it is null. An explicit value, including 0 or a negative number,
        /// is always sent as given.
        /// </summary>
        public bool ShouldSerializelimit() {
            return this.limit.HasValue;
        }
        
        public bool ShouldSerializereservation() {
            return this.reservation.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageIOAllocationOption : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongOption limitOption { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesOption sharesOption { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageIORMConfigOption : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption enabledOption { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption congestionThresholdOption { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption statsCollectionEnabledOption { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption reservationEnabledOption { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageIORMConfigSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string congestionThresholdMode { get; set; }
        
        /// <summary>
        /// The threshold is sent only when set. congestionThresholdMode is a string with no guard,
        /// so a null mode is left out because it is a reference member, and an empty string is sent
        /// as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? congestionThreshold { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? percentOfPeakThroughput { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? statsCollectionEnabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? reservationEnabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? statsAggregationDisabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? reservableIopsThreshold { get; set; }
        
        /// <summary>
        /// The seven guards below mirror the seven nullable members, one-to-one by name. Adding a
        /// nullable member without its own guard makes a null value serialize as nil.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
        
        public bool ShouldSerializecongestionThreshold() {
            return this.congestionThreshold.HasValue;
        }
        
        public bool ShouldSerializepercentOfPeakThroughput() {
            return this.percentOfPeakThroughput.HasValue;
        }
        
        public bool ShouldSerializestatsCollectionEnabled() {
            return this.statsCollectionEnabled.HasValue;
        }
        
        public bool ShouldSerializereservationEnabled() {
            return this.reservationEnabled.HasValue;
        }
        
        public bool ShouldSerializestatsAggregationDisabled() {
            return this.statsAggregationDisabled.HasValue;
        }
        
        public bool ShouldSerializereservableIopsThreshold() {
            return this.reservableIopsThreshold.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageIORMInfo : DynamicData {
        
        /// <summary>
        /// Like congestionThreshold, this member is always serialized, because only the nullable
        /// members of this type have ShouldSerialize guards.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string congestionThresholdMode { get; set; }
        
        /// <summary>
        /// This is a plain int, unlike the nullable members below it, so it is always written and
        /// defaults to 0 when never assigned. 0 then goes out as if it were a real threshold.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int congestionThreshold { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? percentOfPeakThroughput { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? statsCollectionEnabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? reservationEnabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? statsAggregationDisabled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? reservableIopsThreshold { get; set; }
        
        /// <summary>
        /// In the info type, enabled and congestionThreshold are always present, while the members
        /// guarded here may be absent from a response.
        /// </summary>
        public bool ShouldSerializepercentOfPeakThroughput() {
            return this.percentOfPeakThroughput.HasValue;
        }
        
        public bool ShouldSerializestatsCollectionEnabled() {
            return this.statsCollectionEnabled.HasValue;
        }
        
        public bool ShouldSerializereservationEnabled() {
            return this.reservationEnabled.HasValue;
        }
        
        public bool ShouldSerializestatsAggregationDisabled() {
            return this.statsAggregationDisabled.HasValue;
        }
        
        public bool ShouldSerializereservableIopsThreshold() {
            return this.reservableIopsThreshold.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageMigrationAction : ClusterAction {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec relocateSpec { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference source { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference destination { get; set; }

        /// <summary>
        /// This is a plain long, so it is always sent and defaults to 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long sizeTransferred { get; set; }
        
        /// <summary>
        /// The utilization and latency figures are float?, which holds about 7 significant digits.
        /// Each one is sent only when set, by the guards below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilSrcBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilDstBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilSrcAfter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilDstAfter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? ioLatencySrcBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? ioLatencyDstBefore { get; set; }
        
        /// <summary>
        /// The six guards below let an action carry any subset of the before and after figures. A
        /// missing figure is absent from the XML, not zero.
        /// </summary>
        public bool ShouldSerializespaceUtilSrcBefore() {
            return this.spaceUtilSrcBefore.HasValue;
        }
        
        public bool ShouldSerializespaceUtilDstBefore() {
            return this.spaceUtilDstBefore.HasValue;
        }
        
        public bool ShouldSerializespaceUtilSrcAfter() {
            return this.spaceUtilSrcAfter.HasValue;
        }
        
        public bool ShouldSerializespaceUtilDstAfter() {
            return this.spaceUtilDstAfter.HasValue;
        }
        
        public bool ShouldSerializeioLatencySrcBefore() {
            return this.ioLatencySrcBefore.HasValue;
        }
        
        public bool ShouldSerializeioLatencyDstBefore() {
            return this.ioLatencyDstBefore.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StoragePerformanceSummary : DynamicData {
        
        /// <summary>
        /// interval is a plain int, so it is always sent, and it is 0 if unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int interval { get; set; }

        /// <summary>
        /// percentile and the latency and IOPS arrays are each written as flat repeated elements.
        /// Nothing here ties their lengths together, so a reader that pairs entries by index must
        /// check the lengths itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] percentile { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double[] datastoreReadLatency { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double[] datastoreWriteLatency { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double[] datastoreVmLatency { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double[] datastoreReadIops { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public double[] datastoreWriteIops { get; set; }

        /// <summary>
        /// This is a plain int and is always serialized, defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int siocActivityDuration { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StoragePlacementAction : ClusterAction {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec relocateSpec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference destination { get; set; }
        
        /// <summary>
        /// The before and after space figures are optional independently, and each is written only
        /// when it has a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceDemandBefore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceUtilAfter { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? spaceDemandAfter { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public float? ioLatencyBefore { get; set; }
        
        public bool ShouldSerializespaceUtilBefore() {
            return this.spaceUtilBefore.HasValue;
        }
        
        public bool ShouldSerializespaceDemandBefore() {
            return this.spaceDemandBefore.HasValue;
        }
        
        public bool ShouldSerializespaceUtilAfter() {
            return this.spaceUtilAfter.HasValue;
        }
        
        public bool ShouldSerializespaceDemandAfter() {
            return this.spaceDemandAfter.HasValue;
        }
        
        public bool ShouldSerializeioLatencyBefore() {
            return this.ioLatencyBefore.HasValue;
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StoragePlacementResult : DynamicData {
        
        /// <summary>
        /// An empty or null recommendations array produces no elements. When there are no
        /// recommendations, look at drsFault.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterRecommendation[] recommendations { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsFaults drsFault { get; set; }

        /// <summary>
        /// task is omitted when it is null, because it is a reference member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference task { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StoragePlacementSpec : DynamicData {
        
        /// <summary>
        /// type is a string with no guard. Null omits it, while an empty string is sent as an empty
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }

        /// <summary>
        /// priority is a nullable enum. Without the guard below, an unset priority would be emitted
        /// as a nil element rather than omitted. With a plain enum, the first member would always
        /// be sent as though chosen.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineMovePriority? priority { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference vm { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public StorageDrsPodSelectionSpec podSelectionSpec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineCloneSpec cloneSpec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string cloneName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineConfigSpec configSpec { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec relocateSpec { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference resourcePool { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference folder { get; set; }
        
        /// <summary>
        /// This is sent only when it has a value, so leaving it null is not the same as sending
        /// false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? disallowPrerequisiteMoves { get; set; }
        
        /// <summary>
        /// This is a duration in seconds held in int?, for example 300 for five minutes. It is
        /// omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? resourceLeaseDurationSec { get; set; }
        
        /// <summary>
        /// This check omits priority when it has not been assigned, so the receiver never sees a
        /// default enum value it did not ask for.
        /// </summary>
        public bool ShouldSerializepriority() {
            return this.priority.HasValue;
        }
        
        public bool ShouldSerializedisallowPrerequisiteMoves() {
            return this.disallowPrerequisiteMoves.HasValue;
        }
        
        /// <summary>
        /// This guard omits the lease duration when it is null. An explicit 0 is still sent.
        /// </summary>
        public bool ShouldSerializeresourceLeaseDurationSec() {
            return this.resourceLeaseDurationSec.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StoragePodSummary : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }
        
        /// <summary>
        /// capacity and freeSpace are plain longs, so both are always written and read 0 when they
        /// were never filled.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeSpace { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageProfile : ApplyProfile {
        
        /// <summary>
        /// Each profile is written as a repeated nasStorage element, and a null array sends
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NasStorageProfile[] nasStorage { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageRequirement : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// The unit is kilobytes. For example, 10 GB required is sent as 10 × 1024 × 1024 =
        /// 10485760. A long is used because such values grow quickly past the int range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeSpaceRequiredInKb { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageResourceManagerStorageProfileStatistics : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string profileId { get; set; }
        
        /// <summary>
        /// totalSpaceMB and usedSpaceMB are both in megabytes. For example, usedSpaceMB=2048 with
        /// totalSpaceMB=8192 means 25% is in use. Neither field is nullable, so both are always
        /// sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long totalSpaceMB { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long usedSpaceMB { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageVmotionIncompatible : VirtualHardwareCompatibilityIssue {
        
        /// <summary>
        /// datastore is the only member this type adds, and it is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageVMotionNotSupported : MigrationFeatureNotSupported {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StringExpression : NegatableExpression {
        
        /// <summary>
        /// A null value is omitted, while an empty string is sent as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StringOption : OptionType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultValue { get; set; }
        
        /// <summary>
        /// validCharacters is a plain string, sent as given, and omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string validCharacters { get; set; }
    }
        
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StringPolicy : InheritablePolicy {
        
        /// <summary>
        /// A null value leaves the element out, and an empty string is written as an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StructuredCustomizations : HostProfilesEntityCustomizations {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// This is omitted when null, and entity likewise.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public AnswerFile customizations { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SuspendedRelocateNotSupported : MigrationFault {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SwapDatastoreNotWritableOnHost : DatastoreNotWritableOnHost {
    }
}
