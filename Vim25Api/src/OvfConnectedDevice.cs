/*
 * OvfHardwareExport subtype with no members; its XmlInclude attributes let the Floppy and Iso
 * subclasses serialize through this base type.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConnectedDeviceFloppy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConnectedDeviceIso))]
    public class OvfConnectedDevice : OvfHardwareExport {
    }
}
