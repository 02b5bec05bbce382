/*
 * Narrows a FileQuery to ISO images by its type alone and adds no members of its own.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class IsoImageFileQuery : FileQuery {
    }
}
