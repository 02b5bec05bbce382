/*
 * Serves as the base type for the events listed in its XmlInclude attributes and adds no members
 * of its own.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlInclude lets XmlSerializer read and write the listed subclasses through a
    /// LicenseEvent-typed member, tagging each with xsi:type. A subclass missing from this list
    /// fails to serialize that way. DataContractSerializer ignores these attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(ServerLicenseExpiredEvent))]
    [XmlIncludeAttribute(typeof(HostLicenseExpiredEvent))]
    [XmlIncludeAttribute(typeof(VMotionLicenseExpiredEvent))]
    [XmlIncludeAttribute(typeof(NoLicenseEvent))]
    [XmlIncludeAttribute(typeof(LicenseServerUnavailableEvent))]
    [XmlIncludeAttribute(typeof(LicenseServerAvailableEvent))]
    [XmlIncludeAttribute(typeof(InvalidEditionEvent))]
    [XmlIncludeAttribute(typeof(HostInventoryFullEvent))]
    [XmlIncludeAttribute(typeof(LicenseRestrictedEvent))]
    [XmlIncludeAttribute(typeof(IncorrectHostInformationEvent))]
    [XmlIncludeAttribute(typeof(UnlicensedVirtualMachinesEvent))]
    [XmlIncludeAttribute(typeof(UnlicensedVirtualMachinesFoundEvent))]
    [XmlIncludeAttribute(typeof(AllVirtualMachinesLicensedEvent))]
    [XmlIncludeAttribute(typeof(LicenseNonComplianceEvent))]
    public class LicenseEvent : Event {
    }
}
