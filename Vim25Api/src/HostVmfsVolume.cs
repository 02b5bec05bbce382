/*
 * Extends HostFileSystemVolume with int, string, array and nested-object members, all serialized
 * as elements in the urn:vim25 XML namespace after the base type's members. The value members
 * split two ways. blockSizeMb, maxBlocks, majorVersion and vmfsUpgradable are plain types that are
 * always written. blockSize, unmapGranularity, ssd and local are nullable and are left out when
 * null through the four ShouldSerialize methods. Reference members, meaning strings, arrays and
 * nested objects, are likewise omitted when null.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVmfsVolume : HostFileSystemVolume {
        
        /// <summary>
        /// This is a plain int here but int? in HostVmfsSpec. A volume always reports blockSizeMb,
        /// 0 included, whereas a spec can leave it out.
        /// </summary>
        private int blockSizeMbField;
        
        /// <summary>
        /// blockSize is independent of blockSizeMb, and nothing in this class derives one from the
        /// other or checks that they agree.
        /// </summary>
        private int? blockSizeField;
        
        private int? unmapGranularityField;
        
        private string unmapPriorityField;
        
        private VmfsUnmapBandwidthSpec unmapBandwidthSpecField;
        
        /// <summary>
        /// This is an int, so it holds counts up to int.MaxValue, 2,147,483,647, and is always
        /// written, even as 0.
        /// </summary>
        private int maxBlocksField;
        
        /// <summary>
        /// majorVersion and version are separate fields, and this class does not keep them in step.
        /// </summary>
        private int majorVersionField;
        
        private string versionField;
        
        private string uuidField;
        
        /// <summary>
        /// This is an array of partitions, written as one extent element per entry. Compare the
        /// single extent in HostVmfsSpec.
        /// </summary>
        private HostScsiDiskPartition[] extentField;
        
        /// <summary>
        /// This is a plain bool, always written and false when unset.
        /// </summary>
        private bool vmfsUpgradableField;
        
        private HostForceMountedInfo forceMountedInfoField;
        
        /// <summary>
        /// This is bool?, so there are three states: true, false, and unset, the last of which
        /// ShouldSerializessd leaves out of the XML.
        /// </summary>
        private bool? ssdField;
        
        /// <summary>
        /// This is bool? with the same three states as ssd, with the unset case handled by
        /// ShouldSerializelocal.
        /// </summary>
        private bool? localField;
        
        private string scsiDiskTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int blockSizeMb {
            get {
                return this.blockSizeMbField;
            }
            set {
                this.blockSizeMbField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int maxBlocks {
            get {
                return this.maxBlocksField;
            }
            set {
                this.maxBlocksField = value;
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
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostScsiDiskPartition[] extent {
            get {
                return this.extentField;
            }
            set {
                this.extentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool vmfsUpgradable {
            get {
                return this.vmfsUpgradableField;
            }
            set {
                this.vmfsUpgradableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostForceMountedInfo forceMountedInfo {
            get {
                return this.forceMountedInfoField;
            }
            set {
                this.forceMountedInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ssd {
            get {
                return this.ssdField;
            }
            set {
                this.ssdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? local {
            get {
                return this.localField;
            }
            set {
                this.localField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string scsiDiskType {
            get {
                return this.scsiDiskTypeField;
            }
            set {
                this.scsiDiskTypeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this through its name, ShouldSerialize plus blockSize. If either the
        /// property or the method is renamed, the other must follow.
        /// </summary>
        public bool ShouldSerializeblockSize() {
            return this.blockSizeField != null;
        }
        
        /// <summary>
        /// Returns false only when unmapGranularity is null, so any set value, including 0, is
        /// written.
        /// </summary>
        public bool ShouldSerializeunmapGranularity() {
            return this.unmapGranularityField != null;
        }
        
        /// <summary>
        /// For ssd, the element is written for both true and false and omitted only for null.
        /// </summary>
        public bool ShouldSerializessd() {
            return this.ssdField != null;
        }
        
        /// <summary>
        /// Applies the same rule as ShouldSerializessd to local.
        /// </summary>
        public bool ShouldSerializelocal() {
            return this.localField != null;
        }
    }
}
