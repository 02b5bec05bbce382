/*
 * Describes a NAS volume to create: its remote source, local path, access mode, type, credentials,
 * host names and security type, written in Order 0 to 8.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNasVolumeSpec : DynamicData {
        [DataMember(Order=0)]
        [XmlElement()]
        public string remoteHost { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string remotePath { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public string localPath { get; set; }

        [DataMember(Order=3)]
        [XmlElement()]
        public string accessMode { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public string type { get; set; }

        [DataMember(Order=5)]
        [XmlElement()]
        public string userName { get; set; }

        /// <summary>
        /// Null values of this and the other strings produce no element under XmlSerializer.
        /// </summary>
        [DataMember(Order=6)]
        [XmlElement()]
        public string password { get; set; }

        /// <summary>
        /// Every name becomes a separate remoteHostNames element between password and securityType.
        /// </summary>
        [DataMember(Order=7)]
        [XmlElement("remoteHostNames")]
        public string[] remoteHostNames { get; set; }

        [DataMember(Order=8)]
        [XmlElement()]
        public string securityType { get; set; }
    }
}
