/*
 * A urn:vim25 base type with no members. The XmlInclude lets XmlSerializer accept
 * StructuredCustomizations instances here, tagged with xsi:type.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StructuredCustomizations))]
    [System.Serializable()]
    public class HostProfilesEntityCustomizations : DynamicData
    {
    }
}
