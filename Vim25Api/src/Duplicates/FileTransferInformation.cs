/*
 * Groups a GuestFileAttributes object, a size and a url string. attributes and url are omitted
 * when null. size is a long, so it is always written and is 0 if unset.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FileTransferInformation : DynamicData
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public GuestFileAttributes attributes
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public long size
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string url
        {
            get;
            set;
        }
    }
}
