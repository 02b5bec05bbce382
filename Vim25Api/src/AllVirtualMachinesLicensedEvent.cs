/*
 * An empty LicenseEvent subtype whose only role is a distinct urn:vim25 type name for
 * serialization.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AllVirtualMachinesLicensedEvent : LicenseEvent {
    }
}
