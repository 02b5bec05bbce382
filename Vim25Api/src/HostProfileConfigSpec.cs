/*
 * A spec type with no members of its own. Its XmlInclude entries list its two subtypes, complete
 * and host-based, so XmlSerializer can write either one through this type.
 */
namespace Vim25Api
{
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileCompleteConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileHostBasedConfigSpec))]
    [System.Serializable()]
    public class HostProfileConfigSpec : ProfileCreateSpec
    {
    }
}
