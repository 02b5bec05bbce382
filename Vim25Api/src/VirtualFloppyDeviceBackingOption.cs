/*
 * Adds no members; it only gives this backing option its own type name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualFloppyDeviceBackingOption : VirtualDeviceDeviceBackingOption
    {
    }
}
