/*
 * Request body that pairs the target object reference with a port group key string, each written
 * as a child element in the urn:vim25 namespace.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class LookupDvPortGroupRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// The key is plain text. A null key is not written at all, because the element is not
        /// marked nullable.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String portgroupKey { get; set; }
    }
}
