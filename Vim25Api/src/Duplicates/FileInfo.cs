/*
 * Describes one file by its path, friendly name and owner, plus an optional size and modification
 * time. The XmlInclude list names eight subtypes so that XmlSerializer can write them wherever
 * FileInfo is the declared type. The two nullable members are paired with ShouldSerialize methods
 * so that unset values are dropped from the XML.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VmConfigFileInfo))]
    [XmlInclude(typeof(VmDiskFileInfo))]
    [XmlInclude(typeof(FolderFileInfo))]
    [XmlInclude(typeof(VmSnapshotFileInfo))]
    [XmlInclude(typeof(IsoImageFileInfo))]
    [XmlInclude(typeof(FloppyImageFileInfo))]
    [XmlInclude(typeof(VmNvramFileInfo))]
    [XmlInclude(typeof(VmLogFileInfo))]
    [System.Serializable()]
    public class FileInfo : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string path
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string friendlyName
        {
            get;
            set;
        }

        /// <summary>
        /// The type is nullable so that an unknown size can be told apart from a real size of 0.
        /// </summary>
        [DataMember]
        [XmlElement()]
        public System.Nullable<long> fileSize
        {
            get;
            set;
        }

        /// <summary>
        /// Returns false for null, which keeps fileSize out of the XML. For example, 1024 is
        /// written as &lt;fileSize&gt;1024&lt;/fileSize&gt;.
        /// </summary>
        public bool ShouldSerializefileSize()
        {
            return this.fileSize != null;
        }

        [DataMember]
        [XmlElement()]
        public System.Nullable<System.DateTime> modification
        {
            get;
            set;
        }

        /// <summary>
        /// Applies the same rule to modification: null suppresses the element, and a set DateTime
        /// is written in XML date-time form.
        /// </summary>
        public bool ShouldSerializemodification()
        {
            return this.modification != null;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string owner
        {
            get;
            set;
        }
    }
}
