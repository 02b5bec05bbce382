/*
 * OvfConnectedDevice subtype adding one filename string, the same shape as
 * OvfConnectedDeviceFloppy. A null filename is omitted.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfConnectedDeviceIso : OvfConnectedDevice {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string filename {
            get;
            set;
        }
    }
}
