/*
 * Holds the single URL string that Extension.healthInfo refers to; a null URL is left out of the
 * XML.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionHealthInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string url { get; set; }
    }
}
