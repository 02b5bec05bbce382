/*
 * Extends InvalidDeviceSpec with a currentVersion string and an expectedVersion string. Both are
 * plain text, so no comparison or parsing happens in this type, and callers must interpret them.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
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
