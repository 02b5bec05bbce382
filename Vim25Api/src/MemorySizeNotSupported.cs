/*
 * Compatibility issue that reports the requested memory size together with the minimum and maximum
 * sizes, all in MB.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MemorySizeNotSupported : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// The three ints are non-nullable, so each is always serialized and defaults to 0. Nothing
        /// here enforces any order between the values.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 memorySizeMB { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 minMemorySizeMB { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 maxMemorySizeMB { get; set; }
    }
}
