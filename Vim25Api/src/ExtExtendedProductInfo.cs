/*
 * Holds three URL strings and a ManagedObjectReference; each property is a reference type, so
 * XmlSerializer leaves out any that is null instead of writing an empty element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtExtendedProductInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string companyUrl { get; set; }

        [DataMember]
        [XmlElement]
        public string productUrl { get; set; }

        [DataMember]
        [XmlElement]
        public string managementUrl { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference self { get; set; }
    }
}
