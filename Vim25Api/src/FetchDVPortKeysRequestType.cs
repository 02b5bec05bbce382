/*
 * A request body with a _this reference and a DistributedVirtualSwitchPortCriteria. Unlike the
 * data types, it has no base class. Either member is omitted when null, and the criteria is
 * omitted when left unset.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FetchDVPortKeysRequestType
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
        public DistributedVirtualSwitchPortCriteria criteria
        {
            get;
            set;
        }
    }
}
