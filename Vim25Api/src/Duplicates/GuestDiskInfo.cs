/*
 * Reports one disk as seen in the guest: its root path, capacity and free space in bytes, file
 * system type, and the mapping of partitions to virtual disks. The two sizes are nullable and
 * paired with ShouldSerialize methods, so a disk with unknown sizes omits them instead of sending
 * 0. Used space can be derived as capacity minus freeSpace; for example, 100 GB minus 40 GB is 60
 * GB. That works only when both values are present, so callers must check HasValue first.
 */
namespace Vim25Api
{
    /// <summary>Disk information collected in the guest.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestDiskInfo : DynamicData
    {
        
        /// <summary>
        /// Path text kept as reported, with no normalization.
        /// </summary>
        private string diskPathField;
        
        /// <summary>
        /// Null means unknown. A real value of 0 is still written, because only null is skipped.
        /// </summary>
        private long? capacityField;
        
        /// <summary>
        /// Follows the same null-versus-zero rule as capacity.
        /// </summary>
        private long? freeSpaceField;
        
        /// <summary>
        /// Unchecked string rather than a fixed set of names.
        /// </summary>
        private string filesystemTypeField;
        
        /// <summary>
        /// The XmlElement mark makes each mapping its own mappings element, in array order.
        /// </summary>
        private GuestInfoVirtualDiskMapping[] mappingsField;
        
        /// <summary>The root path of the disk.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diskPath
        {
            get
            {
                return this.diskPathField;
            }
            set
            {
                this.diskPathField = value;
            }
        }
        
        /// <summary>The capacity of the disk in bytes.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? capacity
        {
            get
            {
                return this.capacityField;
            }
            set
            {
                this.capacityField = value;
            }
        }
        
        /// <summary>The free space of the disk in bytes.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? freeSpace
        {
            get
            {
                return this.freeSpaceField;
            }
            set
            {
                this.freeSpaceField = value;
            }
        }
        
        /// <summary>The file system type.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string filesystemType
        {
            get
            {
                return this.filesystemTypeField;
            }
            set
            {
                this.filesystemTypeField = value;
            }
        }
        
        /// <summary>The mapping between disk partitions and guest virtual disks.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestInfoVirtualDiskMapping[] mappings
        {
            get
            {
                return this.mappingsField;
            }
            set
            {
                this.mappingsField = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls this by naming convention before writing capacity. It returns true
        /// only when a value is set, so null is skipped and 0 is still sent.
        /// </summary>
        public bool ShouldSerializecapacity()
        {
            return this.capacityField != null && this.capacityField.HasValue;
        }

        /// <summary>
        /// Applies the same rule to freeSpace: freeSpace = 0 is written, freeSpace = null is not.
        /// </summary>
        public bool ShouldSerializefreeSpace()
        {
            return this.freeSpaceField != null && this.freeSpaceField.HasValue;
        }
    }
}
