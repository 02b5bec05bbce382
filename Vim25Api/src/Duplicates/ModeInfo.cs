/*
 * Holds six independent string settings, browse through full, each serialized as its own urn:vim25
 * element; nothing here links or validates them.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ModeInfo : DynamicData
    {
        /// <summary>
        /// Any of the six strings left null is omitted from XmlSerializer output rather than
        /// written as an empty element.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string browse { get; set; }
        [DataMember]
        [XmlElement]
        public string read { get; set; }
        [DataMember]
        [XmlElement]
        public string modify { get; set; }
        [DataMember]
        [XmlElement]
        public string use { get; set; }
        [DataMember]
        [XmlElement]
        public string admin { get; set; }
        [DataMember]
        [XmlElement]
        public string full { get; set; }
    }
}
