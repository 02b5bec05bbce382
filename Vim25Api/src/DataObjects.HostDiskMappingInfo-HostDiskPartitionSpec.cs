namespace Vim25Api {
    /// <summary>
    /// The data object wraps the mapping info between the file block in
    /// a filesystem volume or a raw volume to its physical partition.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskMappingInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskMappingPartitionInfo physicalPartition {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> exclusive {
            get;
            set;
        }
        
        /// <summary>
        /// Matched by name to exclusive by XmlSerializer; keep the name in step with the property.
        /// </summary>
        public bool ShouldSerializeexclusive() {
            return this.exclusive.HasValue;
        }
    }
    /// <summary>
    /// Partition mapping option data object
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskMappingOption : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskMappingPartitionOption[] physicalPartition {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
    }
    /// <summary>
    /// Mapped partition information data object
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskMappingPartitionInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fileSystem {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInKb {
            get;
            set;
        }
    }
    /// <summary>
    /// Mapped partition option data object
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskMappingPartitionOption : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fileSystem {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacityInKb {
            get;
            set;
        }

    }
    /// <summary>
    /// Attributes of one partition entry in a partition spec.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskPartitionAttributes : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int partition {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long startSector {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long endSector {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string guid {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool logical {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public sbyte attributes {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> partitionAlignment {
            get;
            set;
        }
        
        /// <summary>
        /// Matched by name to partitionAlignment by XmlSerializer.
        /// </summary>
        public bool ShouldSerializepartitionAlignment() {
            return this.partitionAlignment.HasValue;
        }
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskPartitionInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceName {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskPartitionSpec spec {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskPartitionLayout layout {
            get;
            set;
        }
    }
    /// <summary>
    /// The layout of disk partions blocks
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskPartitionLayout : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskDimensionsLba total {
            get;
            set;
        }
        
        /// <summary>
        /// Repeated "partition" elements, each a block range; a null array writes no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskPartitionBlockRange[] partition {
            get;
            set;
        }
    }
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostDiskPartitionSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string partitionFormat {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskDimensionsChs chs {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> totalSectors {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskPartitionAttributes[] partition {
            get;
            set;
        }

        /// <summary>
        /// Matched by name to totalSectors by XmlSerializer; renaming either side makes a null
        /// count serialize as an empty element.
        /// </summary>
        public bool ShouldSerializetotalSectors() {
            return this.totalSectors.HasValue;
        }
    }
}
