/*
 * A request body with a _this reference, an array of entity references and a userName string,
 * declared without a base class.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FetchUserPrivilegeOnEntitiesRequestType
    {
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference _this
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each reference becomes its own entities element, with no wrapper. A null array or a null
        /// userName produces no element.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public ManagedObjectReference[] entities
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string userName
        {
            get;
            set;
        }
    }
}
