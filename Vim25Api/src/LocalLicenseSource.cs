/*
 * LicenseSource subtype with one licenseKeys member, which is a single string rather than an
 * array.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalLicenseSource : LicenseSource {

        [DataMemberAttribute()]
        [XmlElement()]
        public string licenseKeys { get; set; }
    }
}
