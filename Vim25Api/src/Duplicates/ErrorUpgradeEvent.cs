/*
 * Declares an UpgradeEvent subtype with no members of its own, told apart only by its XML type
 * name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ErrorUpgradeEvent : UpgradeEvent {
    }
}
