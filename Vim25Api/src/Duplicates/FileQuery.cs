/*
 * A base query type with no members. Its XmlInclude list names eight query subtypes so that
 * XmlSerializer can write and read them, through xsi:type, wherever FileQuery is the declared
 * type.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VmConfigFileQuery))]
    [XmlInclude(typeof(VmDiskFileQuery))]
    [XmlInclude(typeof(FolderFileQuery))]
    [XmlInclude(typeof(VmSnapshotFileQuery))]
    [XmlInclude(typeof(IsoImageFileQuery))]
    [XmlInclude(typeof(FloppyImageFileQuery))]
    [XmlInclude(typeof(VmNvramFileQuery))]
    [XmlInclude(typeof(VmLogFileQuery))]
    [System.Serializable()]
    public class FileQuery : DynamicData
    {
    }
}
