/*
 * Declares no members. It inherits all its data from CannotAccessNetwork and differs only by its
 * type name.
 */
using System.Runtime.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DestinationSwitchFull : CannotAccessNetwork
    {
    }
}
