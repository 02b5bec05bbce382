/*
 * Holds one serialized entity configuration. It carries the entity type, a raw byte blob, a key, a
 * name, a reference to the containing object and a config version string; null members produce no
 * element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EntityBackupConfig
       : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string entityType { get; set; }

        /// <summary>
        /// XmlSerializer writes a byte array as base64 text inside a single configBlob element, not
        /// as repeated elements.
        /// </summary>
        [DataMember]
        [XmlElement]
        public byte[] configBlob { get; set; }

        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public string name { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference container { get; set; }

        [DataMember]
        [XmlElement]
        public string configVersion { get; set; }
    }
}
