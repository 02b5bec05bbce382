/*
 * One entry of Extension.resourceList: a locale string and a module string, with a KeyValue array
 * whose items are each written as a repeated data element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionResourceInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string locale { get; set; }

        [DataMember]
        [XmlElement]
        public string module { get; set; }

        [DataMember]
        [XmlElement]
        public KeyValue[] data { get; set; }
    }
}
