/*
 * A request body with _this and datacenter references, a uuid string, a vmSearch flag and an
 * optional instanceUuid flag. Null reference and string members are omitted.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FindByUuidRequestType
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
        public string uuid
        {
            get;
            set;
        }
        
        /// <summary>
        /// vmSearch is always written, and it is false when unset.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public bool vmSearch
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement()]
        public System.Nullable<bool> instanceUuid
        {
            get;
            set;
        }

        /// <summary>
        /// instanceUuid is written only when it has a value. Null leaves the element out entirely,
        /// while an explicit false is still sent, which keeps absent and false apart.
        /// </summary>
        public bool ShouldSerializeinstanceUuid()
        {
            return this.instanceUuid != null;
        }
    }
}
