/*
 * A FileFault subtype that adds a datastore string, the file size and an optional maximum size.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FileTooLarge : FileFault
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string datastore
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a long, so it is always written, as 0 if it was never set.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public long fileSize
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement()]
        public System.Nullable<long> maxFileSize
        {
            get;
            set;
        }

        /// <summary>
        /// A null value leaves maxFileSize out. Any set value, even 0, is written.
        /// </summary>
        public bool ShouldSerializemaxFileSize()
        {
            return this.maxFileSize != null;
        }
    }
}
