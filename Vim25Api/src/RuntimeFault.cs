/*
 * Serves as a fault base under MethodFault that declares no fields; its XmlInclude list tells
 * XmlSerializer each listed subtype, so a fault arriving with any of those xsi:type values
 * deserializes to that class.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    /// <summary>
    /// XmlSerializer rejects an xsi:type it was not told about, so a new fault class must get an
    /// XmlInclude on its direct base, as RequestCanceled and RestrictedByAdministrator have here.
    /// </summary>
    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(HostCommunication))]
    [XmlInclude(typeof(InvalidArgument))]
    [XmlInclude(typeof(InvalidRequest))]
    [XmlInclude(typeof(ManagedObjectNotFound))]
    [XmlInclude(typeof(NotEnoughLicenses))]
    [XmlInclude(typeof(NotImplemented))]
    [XmlInclude(typeof(NotSupported))]
    [XmlInclude(typeof(RequestCanceled))]
    [XmlInclude(typeof(SecurityError))]
    [XmlInclude(typeof(SystemError))]
    [XmlInclude(typeof(UnexpectedFault))]
    [XmlInclude(typeof(CannotDisableDrsOnClustersWithVApps))]
    [XmlInclude(typeof(ConflictingDatastoreFound))]
    [XmlInclude(typeof(DatabaseError))]
    [XmlInclude(typeof(DisallowedChangeByService))]
    [XmlInclude(typeof(DisallowedOperationOnFailoverHost))]
    [XmlInclude(typeof(FailToLockFaultToleranceVMs))]
    [XmlInclude(typeof(InvalidProfileReferenceHost))]
    [XmlInclude(typeof(LicenseAssignmentFailed))]
    [XmlInclude(typeof(MethodAlreadyDisabledFault))]
    [XmlInclude(typeof(MethodDisabled))]
    [XmlInclude(typeof(OperationDisallowedOnHost))]
    [XmlInclude(typeof(RestrictedByAdministrator))]
    [XmlInclude(typeof(ThirdPartyLicenseAssignmentFailed))]
    [XmlInclude(typeof(VAppOperationInProgress))]
    public class RuntimeFault : MethodFault {
    }
}
