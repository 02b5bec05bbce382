/*
 * Carries _this and three strings: entity, licenseKey and entityDisplayName.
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
    public class UpdateAssignedLicenseRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// entity is a plain string here rather than a ManagedObjectReference, so it is written as
        /// text.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string entity { get; set; }

        [DataMember]
        [XmlElement]
        public string licenseKey { get; set; }

        [DataMember]
        [XmlElement]
        public string entityDisplayName { get; set; }
    }
}
