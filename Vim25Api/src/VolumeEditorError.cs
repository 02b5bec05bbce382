/*
 * Adds no members to CustomizationFault; it serializes as the inherited fault data under its own
 * type name.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VolumeEditorError : CustomizationFault {
    }
}
