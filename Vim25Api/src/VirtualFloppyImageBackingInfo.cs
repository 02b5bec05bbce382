/*
 * An empty subclass of VirtualDeviceFileBackingInfo that is serialized under its own class name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualFloppyImageBackingInfo : VirtualDeviceFileBackingInfo
    {
    }
}
