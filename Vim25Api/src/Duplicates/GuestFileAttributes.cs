/*
 * Base attributes for a guest path: modification and access times plus a symlink target. The POSIX
 * and Windows variants registered through XmlInclude extend it. Both times are nullable and
 * guarded by ShouldSerialize methods, so missing times are dropped from the XML rather than sent
 * as a default DateTime.
 */
namespace Vim25Api
{
    /// <summary>Basic information about a path in the guest.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestPosixFileAttributes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestWindowsFileAttributes))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestFileAttributes : DynamicData
    {
        
        /// <summary>
        /// XmlSerializer writes a DateTime in xs:dateTime form, and the value's Kind decides
        /// whether a zone offset or Z is appended.
        /// </summary>
        private System.DateTime? modificationTimeField;
        
        /// <summary>
        /// Serialized in the same way as modificationTime.
        /// </summary>
        private System.DateTime? accessTimeField;
        
        /// <summary>
        /// A null target omits the element.
        /// </summary>
        private string symlinkTargetField;
        
        /// <summary>When the entry was modified.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? modificationTime
        {
            get
            {
                return this.modificationTimeField;
            }
            set
            {
                this.modificationTimeField = value;
            }
        }
        
        /// <summary>When the entry was accessed.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? accessTime
        {
            get
            {
                return this.accessTimeField;
            }
            set
            {
                this.accessTimeField = value;
            }
        }
        
        /// <summary> Symlink target, if applicable. </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string symlinkTarget
        {
            get
            {
                return this.symlinkTargetField;
            }
            set
            {
                this.symlinkTargetField = value;
            }
        }

        /// <summary>
        /// Returns true only when modificationTime holds a value; XmlSerializer checks it before
        /// writing that element.
        /// </summary>
        public bool ShouldSerializemodificationTime()
        {
            return this.modificationTimeField != null && this.modificationTimeField.HasValue;
        }

        /// <summary>
        /// Applies the same presence check to accessTime.
        /// </summary>
        public bool ShouldSerializeaccessTime()
        {
            return this.accessTimeField != null && this.accessTimeField.HasValue;
        }
    }
}
