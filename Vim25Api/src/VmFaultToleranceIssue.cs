/*
 * Serves as a shared base for fault tolerance issue types. It derives from VimFault and adds no
 * members. Its XmlInclude attributes name the types XmlSerializer must accept when a field or
 * parameter is declared as this class. XmlSerializer then writes the concrete class with an
 * xsi:type attribute and resolves it again on read.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A subclass left out of the XmlInclude list causes an InvalidOperationException reporting an
    /// unexpected type when it is serialized through this base. An incoming xsi:type that names it
    /// also cannot be resolved. DataContractSerializer does not read these attributes.
    /// </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    [XmlIncludeAttribute(typeof(CannotChangeDrsBehaviorForFtSecondary))]
    [XmlIncludeAttribute(typeof(CannotChangeHaSettingsForFtSecondary))]
    [XmlIncludeAttribute(typeof(CannotComputeFTCompatibleHosts))]
    [XmlIncludeAttribute(typeof(FaultToleranceNotLicensed))]
    [XmlIncludeAttribute(typeof(FaultTolerancePrimaryPowerOnNotAttempted))]
    [XmlIncludeAttribute(typeof(FtIssuesOnHost))]
    [XmlIncludeAttribute(typeof(HostIncompatibleForFaultTolerance))]
    [XmlIncludeAttribute(typeof(IncompatibleHostForFtSecondary))]
    [XmlIncludeAttribute(typeof(InvalidOperationOnSecondaryVm))]
    [XmlIncludeAttribute(typeof(NoHostSuitableForFtSecondary))]
    [XmlIncludeAttribute(typeof(NotSupportedDeviceForFT))]
    [XmlIncludeAttribute(typeof(PowerOnFtSecondaryFailed))]
    [XmlIncludeAttribute(typeof(SecondaryVmAlreadyDisabled))]
    [XmlIncludeAttribute(typeof(SecondaryVmAlreadyEnabled))]
    [XmlIncludeAttribute(typeof(SecondaryVmAlreadyRegistered))]
    [XmlIncludeAttribute(typeof(SecondaryVmNotRegistered))]
    [XmlIncludeAttribute(typeof(VmFaultToleranceConfigIssue))]
    [XmlIncludeAttribute(typeof(VmFaultToleranceConfigIssueWrapper))]
    [XmlIncludeAttribute(typeof(VmFaultToleranceInvalidFileBacking))]
    [XmlIncludeAttribute(typeof(VmFaultToleranceOpIssuesList))]
    public class VmFaultToleranceIssue : VimFault
    {

        public VmFaultToleranceIssue()
        {
        }
    }
}
