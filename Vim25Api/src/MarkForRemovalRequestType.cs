/*
 * Request body carrying a host bus adapter name and a remove flag for the target object.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MarkForRemovalRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String hbaName { get; set; }
        /// <summary>
        /// This flag is a non-nullable bool and is always written. An unset flag therefore sends
        /// false rather than leaving the element out.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Boolean remove { get; set; }
    }
}
