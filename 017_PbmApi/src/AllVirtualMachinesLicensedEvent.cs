using System.Runtime.Serialization;
using PbmApi;

namespace PbmApi {
    /// <summary>
    /// License event with no data of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AllVirtualMachinesLicensedEvent : LicenseEvent {
    }
}
