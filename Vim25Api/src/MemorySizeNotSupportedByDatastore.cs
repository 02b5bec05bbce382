/*
 * Compatibility issue that ties a memory size to a datastore reference and reports only a maximum,
 * with no minimum field.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MemorySizeNotSupportedByDatastore : VirtualHardwareCompatibilityIssue
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference datastore { get; set; }
        /// <summary>
        /// Both sizes are in MB and are non-nullable, so each is always written, 0 when unset. The
        /// datastore reference is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 memorySizeMB { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Int32 maxMemorySizeMB { get; set; }
    }
}
