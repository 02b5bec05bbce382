/*
 * Carries a _this ManagedObjectReference and a list of disk UUIDs, mirroring the LED-off request's
 * shape.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TurnDiskLocatorLedOnRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        /// <summary>
        /// Items are emitted as sibling scsiDiskUuids elements; null and empty arrays both produce
        /// nothing.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string[] scsiDiskUuids { get; set; }
    }
}
