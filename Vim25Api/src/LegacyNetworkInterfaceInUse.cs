/*
 * Specializes CannotAccessNetwork by its type alone and adds no data to the base fault.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LegacyNetworkInterfaceInUse : CannotAccessNetwork {
    }
}
