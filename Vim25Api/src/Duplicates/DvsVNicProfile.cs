/*
 * Holds a virtual NIC profile for the urn:vim25 schema, adding a string key and an IP address
 * profile to what ApplyProfile already carries.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// The two XmlInclude attributes let XmlSerializer write and read the listed subclasses
    /// wherever this type is declared.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(DvsServiceConsoleVNicProfile))]
    [XmlInclude(typeof(DvsHostVNicProfile))]
    public class DvsVNicProfile
       : ApplyProfile
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public IpAddressProfile ipConfig { get; set; }
    }
}
