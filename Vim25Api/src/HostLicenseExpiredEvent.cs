/*
 * Adds no members to LicenseEvent; only its distinct XML type marks this event.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLicenseExpiredEvent : LicenseEvent {
    }
}
