namespace Vim25Api {

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHbrDiskNotMovable : VimFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nonMovableDiskIds {
            get;
            set;
        }

        public StorageDrsHbrDiskNotMovable() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHmsMoveInProgress : VimFault {

        public StorageDrsHmsMoveInProgress() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsHmsUnreachable : VimFault {

        public StorageDrsHmsUnreachable() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsIolbDisabledInternally : VimFault {

        public StorageDrsIolbDisabledInternally() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsIoLoadBalanceConfig : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> reservablePercentThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> reservableIopsThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string reservableThresholdMode {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ioLatencyThreshold {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> ioLoadImbalanceThreshold {
            get;
            set;
        }

        /// <summary>
        /// The four thresholds are each optional. An unset threshold is left out of the XML instead
        /// of being sent as zero, so the server can tell "not given" from an explicit 0.
        /// reservableThresholdMode is a string and is simply omitted when null, so it needs no
        /// method.
        /// </summary>
        public bool ShouldSerializereservablePercentThreshold() {
            return reservablePercentThreshold.HasValue;
        }

        public bool ShouldSerializereservableIopsThreshold() {
            return reservableIopsThreshold.HasValue;
        }

        public bool ShouldSerializeioLatencyThreshold() {
            return ioLatencyThreshold.HasValue;
        }

        public bool ShouldSerializeioLoadImbalanceThreshold() {
            return ioLoadImbalanceThreshold.HasValue;
        }

        public StorageDrsIoLoadBalanceConfig() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsOptionSpec : ArrayUpdateSpec {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionValue option {
            get;
            set;
        }

        public StorageDrsOptionSpec() {
        }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class StorageDrsPlacementRankVmSpec : DynamicData {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PlacementSpec vmPlacementSpec {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference[] vmClusters {
            get;
            set;
        }

        public StorageDrsPlacementRankVmSpec() {
        }
    }
}
