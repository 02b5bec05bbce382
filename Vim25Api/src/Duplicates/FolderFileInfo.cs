/*
 * A FileInfo subtype with no added members. It appears in FileInfo's XmlInclude list.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FolderFileInfo : FileInfo
    {
    }
}
