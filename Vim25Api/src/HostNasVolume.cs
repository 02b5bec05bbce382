/*
 * Describes a NAS volume on top of HostFileSystemVolume, adding remote host, path, user, host
 * names, security type and an optional flag. DataContractSerializer writes any base data members
 * first, then these in Order sequence.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Vim25Api {
    [DataContract(Namespace="urn:vim25")]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class HostNasVolume : HostFileSystemVolume {
        [DataMember(Order=0)]
        [XmlElement()]
        public string remoteHost { get; set; }

        [DataMember(Order=1)]
        [XmlElement()]
        public string remotePath { get; set; }

        [DataMember(Order=2)]
        [XmlElement()]
        public string userName { get; set; }

        /// <summary>
        /// Each host name becomes its own remoteHostNames element, and a null or empty array writes
        /// none.
        /// </summary>
        [DataMember(Order=3)]
        [XmlElement("remoteHostNames")]
        public string[] remoteHostNames { get; set; }

        [DataMember(Order=4)]
        [XmlElement()]
        public string securityType { get; set; }

        [DataMember(Order=5, IsRequired=false)]
        [XmlElement()]
        public bool? protocolEndpoint { get; set; }
        /// <summary>
        /// XmlSerializer calls this by name, so a null protocolEndpoint is left out while false is
        /// still written.
        /// </summary>
        public bool ShouldSerializeprotocolEndpoint() {
            return this.protocolEndpoint != null;
        }
    }
}
