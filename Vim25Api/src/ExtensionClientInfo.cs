/*
 * Describes one entry of Extension.client with version, company, type and URL strings plus a
 * Description; it has the same shape as ExtensionServerInfo, but with a version in place of the
 * admin emails and thumbprint.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionClientInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string version { get; set; }

        [DataMember]
        [XmlElement]
        public Description description { get; set; }

        [DataMember]
        [XmlElement]
        public string company { get; set; }

        [DataMember]
        [XmlElement]
        public string type { get; set; }

        [DataMember]
        [XmlElement]
        public string url { get; set; }
    }
}
