/*
 * A request body with a _this reference and an inventoryPath string. Either one is left out of the
 * XML when it is null.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindByInventoryPathRequestType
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
        public string inventoryPath
        {
            get;
            set;
        }
    }
}
