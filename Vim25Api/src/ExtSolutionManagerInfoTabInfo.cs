/*
 * Holds a label and a URL, used as the items of ExtSolutionManagerInfo.tab and serialized as two
 * plain string elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtSolutionManagerInfoTabInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string label { get; set; }

        [DataMember]
        [XmlElement]
        public string url { get; set; }
    }
}
