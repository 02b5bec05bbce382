/*
 * Carries _this, a roleId, a newName string and a privIds string array.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UpdateAuthorizationRoleRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// roleId is a non-nullable int, so it is always written and defaults to 0 when not set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int roleId { get; set; }

        [DataMember]
        [XmlElement]
        public string newName { get; set; }

        [DataMember]
        [XmlElement]
        public string[] privIds { get; set; }
    }
}
