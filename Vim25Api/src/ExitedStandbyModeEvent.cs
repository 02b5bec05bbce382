/*
 * Declares a memberless HostEvent subtype and registers DrsExitedStandbyModeEvent as its subtype
 * for XmlSerializer.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsExitedStandbyModeEvent))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ExitedStandbyModeEvent : HostEvent {
    }
}
