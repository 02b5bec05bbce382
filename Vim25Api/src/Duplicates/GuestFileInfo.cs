/*
 * Describes one file entry in the guest: full path, a type string, size in bytes and an attributes
 * object. Size is a plain long, so it is always serialized and reads 0 when unset. The attributes
 * member is declared as the base GuestFileAttributes, so a POSIX or Windows subclass can travel in
 * it, marked with xsi:type.
 */
namespace Vim25Api
{
    /// <summary>Information about a file in the guest.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestFileInfo : DynamicData
    {
        
        /// <summary>
        /// Stored as given; no path syntax is checked.
        /// </summary>
        private string pathField;
        
        /// <summary>
        /// Free string with no check against a fixed list of type names.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// Non-nullable, so an unknown size cannot be told apart from an empty file: both appear as
        /// 0.
        /// </summary>
        private long sizeField;
        
        /// <summary>
        /// Null omits the element, and a subclass instance is written with its xsi:type.
        /// </summary>
        private GuestFileAttributes attributesField;
        
        /// <summary>Full path to the file.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }
        
        /// <summary>File type.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        /// <summary>File size in bytes.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }
        
        /// <summary>A set of attributes providing information about the file system entry.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestFileAttributes attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
    }
}
