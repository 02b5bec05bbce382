/*
 * DynamicData that names an extension key and a type string. Both are free text and neither is
 * checked against anything in this class.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class ManagedByInfo : DynamicData
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String extensionKey { get; set; }
        /// <summary>
        /// This member is a string, not a C# Type, and no conversion is performed on it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String type { get; set; }
    }
}
