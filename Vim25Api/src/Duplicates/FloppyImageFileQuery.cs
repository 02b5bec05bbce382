/*
 * A FileQuery subtype with no members. It appears in FileQuery's XmlInclude list.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FloppyImageFileQuery : FileQuery
    {
    }
}
