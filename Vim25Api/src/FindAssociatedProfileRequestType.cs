/*
 * A request body with two references, _this and entity. Each is omitted from the XML when null,
 * and the class declares no base type.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindAssociatedProfileRequestType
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
    }
}
