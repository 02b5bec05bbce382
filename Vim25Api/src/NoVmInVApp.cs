/*
 * Subclass of VAppConfigFault with no members of its own, serialized under its own urn:vim25 type
 * name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NoVmInVApp : VAppConfigFault {
    }
}
