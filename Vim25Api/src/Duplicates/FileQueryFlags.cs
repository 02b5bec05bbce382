/*
 * Flags that pick which file details to request. The first three are plain bools, so they are
 * always written and are false when unset. fileOwner is nullable and is dropped when null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FileQueryFlags : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool fileType
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool fileSize
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool modification
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement()]
        public System.Nullable<bool> fileOwner
        {
            get;
            set;
        }

        /// <summary>
        /// Returns false only for null. An explicit false is still written, as
        /// &lt;fileOwner&gt;false&lt;/fileOwner&gt;.
        /// </summary>
        public bool ShouldSerializefileOwner()
        {
            return this.fileOwner != null;
        }
    }
}
