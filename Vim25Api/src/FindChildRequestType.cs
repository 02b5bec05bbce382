/*
 * A request body with _this and entity references and a name string. Each member is a reference
 * type with IsNullable false, so any null member produces no element.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindChildRequestType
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
        public ManagedObjectReference entity
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string name
        {
            get;
            set;
        }
    }
}
