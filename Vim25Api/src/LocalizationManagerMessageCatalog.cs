/*
 * Describes one message catalog by module, catalog name, locale and URI, plus an optional
 * modification time, md5sum and version string. Only lastModified is a value type, so it alone
 * needs a nullable wrapper and a ShouldSerialize method; the string members are dropped when null
 * without one.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LocalizationManagerMessageCatalog : DynamicData {

        [DataMemberAttribute()]
        [XmlElement()]
        public string moduleName { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string catalogName { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string locale { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string catalogUri { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<System.DateTime> lastModified { get; set; }

        /// <summary>
        /// With no value the lastModified element is omitted entirely; otherwise XmlSerializer
        /// writes the DateTime in xsd:dateTime form.
        /// </summary>
        public bool ShouldSerializelastModified() {
            return this.lastModified.HasValue;
        }

        [DataMemberAttribute()]
        [XmlElement()]
        public string md5sum { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string version { get; set; }
    }
}
