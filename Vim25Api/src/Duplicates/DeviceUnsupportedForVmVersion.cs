/*
 * An InvalidDeviceSpec fault that records two version strings. This type only carries them and
 * never compares them, and each is omitted from XML when null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DeviceUnsupportedForVmVersion : InvalidDeviceSpec
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string currentVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string expectedVersion { get; set; }
    }
}
