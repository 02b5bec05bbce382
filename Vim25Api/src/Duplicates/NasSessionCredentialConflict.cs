/*
 * Extends NasConfigFault with remoteHost, remotePath and userName strings; it is registered
 * through XmlInclude on NasConfigFault and shares its first two member names with
 * NasConnectionLimitReached and NasVolumeNotMounted.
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
    public class NasSessionCredentialConflict : NasConfigFault
    {
        [DataMember]
        [XmlElement]
        public string remoteHost { get; set; }
        [DataMember]
        [XmlElement]
        public string remotePath { get; set; }
        [DataMember]
        [XmlElement]
        public string userName { get; set; }
    }
}
