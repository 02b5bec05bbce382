/*
 * Declares an EVCAdmissionFailed subtype with no added members; only its XML type name tells it
 * apart.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCAdmissionFailedHostDisconnected : EVCAdmissionFailed {
    }
}
