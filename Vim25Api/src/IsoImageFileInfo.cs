/*
 * Marks a FileInfo as an ISO image by its type alone and adds no members to the base.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class IsoImageFileInfo : FileInfo {
    }
}
