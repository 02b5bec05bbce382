/*
 * A request body with _this and datacenter references and a path string. Each member is a
 * reference type, so any that is null is simply not written.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindByDatastorePathRequestType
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
        public string path
        {
            get;
            set;
        }
    }
}
