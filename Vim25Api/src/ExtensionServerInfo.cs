/*
 * One entry of Extension.server, holding URL, company, type and thumbprint strings and a
 * Description; it has the same shape as ExtensionClientInfo, but adds admin emails and a
 * thumbprint.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionServerInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string url { get; set; }

        [DataMember]
        [XmlElement]
        public Description description { get; set; }

        [DataMember]
        [XmlElement]
        public string company { get; set; }

        [DataMember]
        [XmlElement]
        public string type { get; set; }

        /// <summary>
        /// Each address is written as a repeated adminEmail element; a null array writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] adminEmail { get; set; }

        [DataMember]
        [XmlElement]
        public string serverThumbprint { get; set; }
    }
}
