/*
 * A request body with _this and datacenter references, an ip string and a vmSearch flag. The
 * reference and string members are omitted when null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindAllByIpRequestType
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference _this
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference datacenter
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string ip
        {
            get;
            set;
        }
        
        /// <summary>
        /// This bool is always written. If it is never set, &lt;vmSearch&gt;false&lt;/vmSearch&gt;
        /// is sent, because value types have no absent state here.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool vmSearch
        {
            get;
            set;
        }
    }
}
