/*
 * Gathers a HostScsiDiskPartition, a name string, an int, three optional ints, a string and a
 * VmfsUnmapBandwidthSpec into one serializable object for the urn:vim25 XML namespace. The
 * optional ints use int? with ShouldSerialize methods, so unset values are dropped from the XML
 * instead of being sent as 0. majorVersion, a plain int, is always sent.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVmfsSpec : DynamicData {
        
        /// <summary>
        /// This is a single partition, whereas HostVmfsVolume holds an array of them under the same
        /// element name, extent.
        /// </summary>
        private HostScsiDiskPartition extentField;
        
        /// <summary>
        /// blockSizeMb and blockSize are independent fields. Nothing here converts one into the
        /// other or checks that they agree, so both, either or neither can be set.
        /// </summary>
        private int? blockSizeMbField;
        
        private int majorVersionField;
        
        private string volumeNameField;
        
        private int? blockSizeField;
        
        private int? unmapGranularityField;
        
        private string unmapPriorityField;
        
        private VmfsUnmapBandwidthSpec unmapBandwidthSpecField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDiskPartition extent {
            get {
                return this.extentField;
            }
            set {
                this.extentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? blockSizeMb {
            get {
                return this.blockSizeMbField;
            }
            set {
                this.blockSizeMbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string volumeName {
            get {
                return this.volumeNameField;
            }
            set {
                this.volumeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? blockSize {
            get {
                return this.blockSizeField;
            }
            set {
                this.blockSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? unmapGranularity {
            get {
                return this.unmapGranularityField;
            }
            set {
                this.unmapGranularityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string unmapPriority {
            get {
                return this.unmapPriorityField;
            }
            set {
                this.unmapPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmfsUnmapBandwidthSpec unmapBandwidthSpec {
            get {
                return this.unmapBandwidthSpecField;
            }
            set {
                this.unmapBandwidthSpecField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this by name, and it returns false for null. For example,
        /// blockSizeMb = 1 writes the element, while blockSizeMb = null omits it.
        /// </summary>
        public bool ShouldSerializeblockSizeMb() {
            return this.blockSizeMbField != null;
        }
        
        /// <summary>
        /// Applies the same null rule to blockSize, with the method name matching the property name
        /// exactly.
        /// </summary>
        public bool ShouldSerializeblockSize() {
            return this.blockSizeField != null;
        }
        
        /// <summary>
        /// Applies the same null rule to unmapGranularity. unmapPriority and unmapBandwidthSpec
        /// need no such method, because null references are already omitted.
        /// </summary>
        public bool ShouldSerializeunmapGranularity() {
            return this.unmapGranularityField != null;
        }
    }
}
