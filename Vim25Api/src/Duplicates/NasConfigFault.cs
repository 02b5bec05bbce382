/*
 * Extends HostConfigFault with a name string and registers seven derived types for XmlSerializer
 * wherever a NasConfigFault is declared.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    /// <summary>
    /// If a subclass is neither in this list nor otherwise made known to the serializer,
    /// XmlSerializer throws when it meets an instance of it.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(InvalidNasCredentials))]
    [XmlInclude(typeof(InvalidNetworkResource))]
    [XmlInclude(typeof(NasConnectionLimitReached))]
    [XmlInclude(typeof(NasSessionCredentialConflict))]
    [XmlInclude(typeof(NasVolumeNotMounted))]
    [XmlInclude(typeof(NetworkInaccessible))]
    [XmlInclude(typeof(NoPermissionOnNasVolume))]
    [XmlType(Namespace = "urn:vim25")]
    public class NasConfigFault : HostConfigFault
    {
        [DataMember]
        [XmlElement]
        public string name { get; set; }
    }
}
