/*
 * Compatibility issue that reports a memory size together with a minimum and a maximum, all in MB.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MemorySizeNotRecommended : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// All three values are non-nullable ints, so each is always written. An unset value goes
        /// out as 0, and no ordering between minimum and maximum is enforced.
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
