/*
 * A fault with no members of its own. It sends only the file string inherited from FileFault.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FileAlreadyExists : FileFault
    {
    }
}
