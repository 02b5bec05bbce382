/*
 * Declares an empty DynamicData subtype that registers RoleEventArgument, EntityEventArgument and
 * ProfileEventArgument, so XmlSerializer can handle them wherever EventArgument is the declared
 * type.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityEventArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileEventArgument))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventArgument : DynamicData {
    }
}
