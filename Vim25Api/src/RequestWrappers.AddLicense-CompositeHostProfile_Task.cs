/*
 * Declares one wrapper class per urn:vim25 request element. Each wrapper is an empty subclass of
 * the matching request-parameter type, so an instance holds only inherited fields but is written
 * under the element name in its XmlRoot attribute. To build a request, set the base fields on a
 * wrapper instance and pass it to XmlSerializer. The root element then comes from the XmlRoot
 * string, not from the C# class name. Every wrapper carries the same four attributes, and all of
 * them point XmlSerializer at one prebuilt assembly, VimServiceClient.XmlSerializers.
 */
namespace Vim25Api {
    /// <summary>
    /// XmlSerializer writes and reads this class as an AddLicense root element in urn:vim25. The
    /// body is empty, so every child element comes from AddLicenseRequestType, and any change to
    /// the payload belongs in that base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddLicense", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddLicense : AddLicenseRequestType {
    }
    
    /// <summary>
    /// The XmlRoot name sets the element, not the class name. Renaming this class in C# leaves the
    /// AddMonitoredEntities element on the wire unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddMonitoredEntities", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddMonitoredEntities : AddMonitoredEntitiesRequestType {
    }
    
    /// <summary>
    /// An instance of this wrapper and a base instance with the same field values differ only in
    /// the root element XmlSerializer writes, because the wrapper adds no members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddNetworkResourcePool", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddNetworkResourcePool : AddNetworkResourcePoolRequestType {
    }
    
    /// <summary>
    /// The namespace string must stay exactly urn:vim25. XML element matching compares the
    /// namespace and the local name together, so a changed namespace yields a different element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddPortGroup", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddPortGroup : AddPortGroupRequestType {
    }
    
    /// <summary>
    /// The XmlRoot string repeats the class name exactly, so a search for
    /// AddServiceConsoleVirtualNic finds both the type and its XML form.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddServiceConsoleVirtualNic", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddServiceConsoleVirtualNic : AddServiceConsoleVirtualNicRequestType {
    }
    
    /// <summary>
    /// The class and element carry the _Task suffix, but the base, AddStandaloneHostRequestType,
    /// does not. The suffix exists only in this wrapper and its XmlRoot string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddStandaloneHost_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddStandaloneHost_Task : AddStandaloneHostRequestType {
    }
    
    /// <summary>
    /// AddVirtualNic and AddVirtualSwitch are separate wrappers over separate bases. Each keeps its
    /// own root element even where their fields look alike.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddVirtualNic", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddVirtualNic : AddVirtualNicRequestType {
    }
    
    /// <summary>
    /// This attribute names the same VimServiceClient.XmlSerializers assembly as every other
    /// wrapper here, so one prebuilt serializer assembly is expected to cover them all.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AddVirtualSwitch", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddVirtualSwitch : AddVirtualSwitchRequestType {
    }
    
    /// <summary>
    /// AllocateIpv4Address and AllocateIpv6Address differ only in the 4 or 6. A mismatch between
    /// base type and XmlRoot string would send one operation's fields under the other's element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AllocateIpv4Address", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AllocateIpv4Address : AllocateIpv4AddressRequestType {
    }
    
    /// <summary>
    /// This is the Ipv6 counterpart of the wrapper above. Its XmlRoot string and base type name
    /// must agree on the 6, just as the Ipv4 wrapper's agree on the 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AllocateIpv6Address", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AllocateIpv6Address : AllocateIpv6AddressRequestType {
    }
    
    /// <summary>
    /// SerializableAttribute is not inherited by subclasses. It must appear on each wrapper for
    /// that wrapper type to count as serializable, whatever its base declares.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AnswerVM", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AnswerVM : AnswerVMRequestType {
    }
    
    /// <summary>
    /// The base name ApplyEntitiesConfigRequestType gives no hint that the element carries _Task.
    /// The XmlRoot string here is the only place that spelling is recorded.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyEntitiesConfig_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyEntitiesConfig_Task : ApplyEntitiesConfigRequestType {
    }
    
    /// <summary>
    /// XML names are case-sensitive, so XmlSerializer writes ApplyEvcModeVM_Task exactly as spelled
    /// here. A reader expecting another capitalisation would not match it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyEvcModeVM_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyEvcModeVM_Task : ApplyEvcModeVMRequestType {
    }
    
    /// <summary>
    /// The class body stays empty, so the inherited ApplyHostConfigRequestType fields alone define
    /// what appears inside the ApplyHostConfig_Task element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyHostConfig_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyHostConfig_Task : ApplyHostConfigRequestType {
    }
    
    /// <summary>
    /// ApplyRecommendation has no _Task suffix, unlike the two storage wrappers that follow. The
    /// class name matches its element by keeping the same plain spelling.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyRecommendation", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyRecommendation : ApplyRecommendationRequestType {
    }
    
    /// <summary>
    /// This wrapper and the next share a prefix but use distinct base types, so they are not
    /// interchangeable. Picking the wrong one changes both the root element and the inherited
    /// fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyStorageDrsRecommendationToPod_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyStorageDrsRecommendationToPod_Task : ApplyStorageDrsRecommendationToPodRequestType {
    }
    
    /// <summary>
    /// This is the element without the ToPod part, built over
    /// ApplyStorageDrsRecommendationRequestType rather than the ToPod request type used above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ApplyStorageDrsRecommendation_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyStorageDrsRecommendation_Task : ApplyStorageDrsRecommendationRequestType {
    }
    
    /// <summary>
    /// DataContractAttribute is given no Name or Namespace here. DataContractSerializer would
    /// therefore use its default contract naming, not the urn:vim25 element that XmlRoot sets for
    /// XmlSerializer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AreAlarmActionsEnabled", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AreAlarmActionsEnabled : AreAlarmActionsEnabledRequestType {
    }
    
    /// <summary>
    /// XmlRoot governs XmlSerializer only. The AssignUserToGroup element name in urn:vim25 holds
    /// for that serializer, not for the other serializers the remaining attributes enable.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AssignUserToGroup", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AssignUserToGroup : AssignUserToGroupRequestType {
    }
    
    /// <summary>
    /// The compiler does not check that the base type name and the XmlRoot string match. When
    /// adding a wrapper like AssociateProfile, keep the two in step by hand.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AssociateProfile", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AssociateProfile : AssociateProfileRequestType {
    }
    
    /// <summary>
    /// AttachDisk_Task follows the _Task pattern: the suffix appears on the class and element, but
    /// not on AttachDiskRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AttachDisk_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AttachDisk_Task : AttachDiskRequestType {
    }
    
    /// <summary>
    /// AttachScsiLun and AttachScsiLunEx_Task are different wrappers. The Ex variant has its own
    /// base type and a _Task suffix that this plain one lacks.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AttachScsiLun", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AttachScsiLun : AttachScsiLunRequestType {
    }
    
    /// <summary>
    /// Ex appears in both the wrapper name and the base name, while _Task appears only in the
    /// wrapper and its XmlRoot string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AttachScsiLunEx_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AttachScsiLunEx_Task : AttachScsiLunExRequestType {
    }
    
    /// <summary>
    /// The capital V and S in VStorageObject are part of the element name. Changing their case
    /// would produce an element that no longer matches.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AttachTagToVStorageObject", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AttachTagToVStorageObject : AttachTagToVStorageObjectRequestType {
    }
    
    /// <summary>
    /// XmlSerializer needs a parameterless constructor on the root type. This wrapper declares
    /// none, so it relies on the implicit one, which calls the base's parameterless constructor.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AttachVmfsExtent", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AttachVmfsExtent : AttachVmfsExtentRequestType {
    }
    
    /// <summary>
    /// AutoStartPowerOff and AutoStartPowerOn differ only in their last letters. Each has its own
    /// base type and element, so a swap would go unnoticed by the compiler.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AutoStartPowerOff", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AutoStartPowerOff : AutoStartPowerOffRequestType {
    }
    
    /// <summary>
    /// This is the PowerOn counterpart of the wrapper above, built over
    /// AutoStartPowerOnRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("AutoStartPowerOn", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AutoStartPowerOn : AutoStartPowerOnRequestType {
    }
    
    /// <summary>
    /// With no _Task suffix, the element name equals the base type name minus RequestType. Here
    /// that gives BackupFirmwareConfiguration.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BackupFirmwareConfiguration", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BackupFirmwareConfiguration : BackupFirmwareConfigurationRequestType {
    }
    
    /// <summary>
    /// The element name keeps _Task while the base name drops it. Here BatchAddHostsToCluster_Task
    /// maps to BatchAddHostsToClusterRequestType, the same mapping seen in AddStandaloneHost_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BatchAddHostsToCluster_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BatchAddHostsToCluster_Task : BatchAddHostsToClusterRequestType {
    }
    
    /// <summary>
    /// Hosts is plural here, unlike the singular AddStandaloneHost_Task wrapper. The two use
    /// different base types and different elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BatchAddStandaloneHosts_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BatchAddStandaloneHosts_Task : BatchAddStandaloneHostsRequestType {
    }
    
    /// <summary>
    /// BatchQueryConnectInfo is a Batch wrapper without the _Task suffix, unlike the two Batch
    /// wrappers before it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BatchQueryConnectInfo", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BatchQueryConnectInfo : BatchQueryConnectInfoRequestType {
    }
    
    /// <summary>
    /// The BindVnic element in urn:vim25 is produced from BindVnicRequestType fields, with nothing
    /// added by the wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BindVnic", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BindVnic : BindVnicRequestType {
    }
    
    /// <summary>
    /// BrowseDiagnosticLog follows the plain pattern, so its element name, class name and base
    /// prefix are all identical.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("BrowseDiagnosticLog", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class BrowseDiagnosticLog : BrowseDiagnosticLogRequestType {
    }
    
    /// <summary>
    /// CancelRecommendation and CancelStorageDrsRecommendation below are separate: each has its own
    /// base type and its own root element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CancelRecommendation", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CancelRecommendation : CancelRecommendationRequestType {
    }
    
    /// <summary>
    /// The Ex ending belongs to the element name itself and carries no _Task suffix, so the base is
    /// CancelRetrievePropertiesExRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CancelRetrievePropertiesEx", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CancelRetrievePropertiesEx : CancelRetrievePropertiesExRequestType {
    }
    
    /// <summary>
    /// This name has no _Task suffix, even though the ApplyStorageDrsRecommendation wrappers above
    /// carry one. Each wrapper's XmlRoot string must be copied as-is rather than derived from a
    /// neighbour.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CancelStorageDrsRecommendation", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CancelStorageDrsRecommendation : CancelStorageDrsRecommendationRequestType {
    }
    
    /// <summary>
    /// Task here is part of the element name, without an underscore, and is not the _Task suffix.
    /// That is why the base is CancelTaskRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CancelTask", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CancelTask : CancelTaskRequestType {
    }
    
    /// <summary>
    /// The CancelWaitForUpdates element is built from CancelWaitForUpdatesRequestType. As with all
    /// wrappers, its content is decided entirely by that base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CancelWaitForUpdates", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CancelWaitForUpdates : CancelWaitForUpdatesRequestType {
    }
    
    /// <summary>
    /// The name begins with Can, not Cancel. Despite sitting beside the Cancel wrappers, it maps to
    /// its own CanProvisionObjectsRequestType and element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CanProvisionObjects", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CanProvisionObjects : CanProvisionObjectsRequestType {
    }
    
    /// <summary>
    /// This is one of three CertMgr _Task wrappers. Each suffix-free base name differs only in the
    /// operation word after CertMgr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CertMgrRefreshCACertificatesAndCRLs_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CertMgrRefreshCACertificatesAndCRLs_Task : CertMgrRefreshCACertificatesAndCRLsRequestType {
    }
    
    /// <summary>
    /// CertMgrRefreshCertificates_Task shares the CertMgrRefresh prefix with the wrapper above but
    /// drops CACertificatesAndCRLs, so it uses a different base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CertMgrRefreshCertificates_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CertMgrRefreshCertificates_Task : CertMgrRefreshCertificatesRequestType {
    }
    
    /// <summary>
    /// Revoke replaces Refresh in this third CertMgr wrapper. Its element and base type are
    /// distinct from both Refresh wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CertMgrRevokeCertificates_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CertMgrRevokeCertificates_Task : CertMgrRevokeCertificatesRequestType {
    }
    
    /// <summary>
    /// The ChangeAccessMode element takes its content from ChangeAccessModeRequestType. The wrapper
    /// only fixes the root name and namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeAccessMode", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeAccessMode : ChangeAccessModeRequestType {
    }
    
    /// <summary>
    /// InGuest is part of the element name ChangeFileAttributesInGuest. It must stay in both the
    /// XmlRoot string and the base type name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeFileAttributesInGuest", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeFileAttributesInGuest : ChangeFileAttributesInGuestRequestType {
    }
    
    /// <summary>
    /// ChangeKey_Task is a _Task element over ChangeKeyRequestType, following the same suffix
    /// mapping as the other _Task wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeKey_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeKey_Task : ChangeKeyRequestType {
    }
    
    /// <summary>
    /// ChangeLockdownMode has no suffix, so its class, element and base prefix share one spelling.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeLockdownMode", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeLockdownMode : ChangeLockdownModeRequestType {
    }
    
    /// <summary>
    /// NFS is written in capitals in the element name. It differs from ChangePassword below by the
    /// NFSUser part, and each has its own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeNFSUserPassword", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeNFSUserPassword : ChangeNFSUserPasswordRequestType {
    }
    
    /// <summary>
    /// The ChangeOwner element comes from ChangeOwnerRequestType, with the same four attributes as
    /// every other wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangeOwner", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangeOwner : ChangeOwnerRequestType {
    }
    
    /// <summary>
    /// ChangePassword is a different element from ChangeNFSUserPassword above. Choosing between
    /// them changes both the root name and the inherited fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ChangePassword", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ChangePassword : ChangePasswordRequestType {
    }
    
    /// <summary>
    /// This is the first of several Check wrappers ending in _Task. Each base drops the suffix, so
    /// CheckAddHostEvc_Task is built over CheckAddHostEvcRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckAddHostEvc_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckAddHostEvc_Task : CheckAddHostEvcRequestType {
    }
    
    /// <summary>
    /// CheckAnswerFileStatus_Task follows the Check _Task mapping, with its own base type and
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckAnswerFileStatus_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckAnswerFileStatus_Task : CheckAnswerFileStatusRequestType {
    }
    
    /// <summary>
    /// CheckClone_Task and CheckInstantClone_Task below are separate wrappers. The Instant variant
    /// has a distinct base type and element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckClone_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckClone_Task : CheckCloneRequestType {
    }
    
    /// <summary>
    /// CheckCompatibility_Task and CheckCompliance_Task, next, differ after CheckCompa. They are
    /// unrelated element names with their own bases.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckCompatibility_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckCompatibility_Task : CheckCompatibilityRequestType {
    }
    
    /// <summary>
    /// CheckCompliance_Task is also distinct from CheckProfileCompliance_Task further on. Each uses
    /// a separate base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckCompliance_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckCompliance_Task : CheckComplianceRequestType {
    }
    
    /// <summary>
    /// The Evc part links this name to the other Evc elements only by spelling.
    /// CheckConfigureEvcMode_Task has its own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckConfigureEvcMode_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckConfigureEvcMode_Task : CheckConfigureEvcModeRequestType {
    }
    
    /// <summary>
    /// CheckCustomizationResources has no _Task suffix. It is paired by prefix, not by base, with
    /// CheckCustomizationSpec below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckCustomizationResources", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckCustomizationResources : CheckCustomizationResourcesRequestType {
    }
    
    /// <summary>
    /// CheckCustomizationSpec is a suffix-free element built over
    /// CheckCustomizationSpecRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckCustomizationSpec", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckCustomizationSpec : CheckCustomizationSpecRequestType {
    }
    
    /// <summary>
    /// CheckForUpdates is a plain wrapper, so its element name is the base name without
    /// RequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckForUpdates", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckForUpdates : CheckForUpdatesRequestType {
    }
    
    /// <summary>
    /// CheckHostPatch_Task keeps the _Task suffix only in the wrapper and its XmlRoot string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckHostPatch_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckHostPatch_Task : CheckHostPatchRequestType {
    }
    
    /// <summary>
    /// Instant distinguishes this element from CheckClone_Task above. Its base is
    /// CheckInstantCloneRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckInstantClone_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckInstantClone_Task : CheckInstantCloneRequestType {
    }
    
    /// <summary>
    /// CheckLicenseFeature has no suffix, unlike most Check wrappers. Its element name therefore
    /// matches its class and base prefix exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckLicenseFeature", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckLicenseFeature : CheckLicenseFeatureRequestType {
    }
    
    /// <summary>
    /// CheckMigrate_Task and CheckRelocate_Task below are separate _Task elements with separate
    /// base types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckMigrate_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckMigrate_Task : CheckMigrateRequestType {
    }
    
    /// <summary>
    /// The CheckPowerOn_Task element is built from CheckPowerOnRequestType with nothing added by
    /// the wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckPowerOn_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckPowerOn_Task : CheckPowerOnRequestType {
    }
    
    /// <summary>
    /// Profile distinguishes this element from CheckCompliance_Task above. The two wrappers do not
    /// share a base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckProfileCompliance_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckProfileCompliance_Task : CheckProfileComplianceRequestType {
    }
    
    /// <summary>
    /// CheckRelocate_Task follows the same _Task-to-base mapping as CheckMigrate_Task above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckRelocate_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckRelocate_Task : CheckRelocateRequestType {
    }
    
    /// <summary>
    /// CheckVmConfig_Task is written with lowercase m in Vm, unlike VM in CheckVmConfig...
    /// elsewhere such as AnswerVM. The spelling must match the XmlRoot string exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CheckVmConfig_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CheckVmConfig_Task : CheckVmConfigRequestType {
    }
    
    /// <summary>
    /// This opens the Clear wrappers, none of which carries _Task. Their element names equal their
    /// base names minus RequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClearComplianceStatus", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClearComplianceStatus : ClearComplianceStatusRequestType {
    }
    
    /// <summary>
    /// ClearNFSUser keeps NFS in capitals, matching the casing used in ChangeNFSUserPassword.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClearNFSUser", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClearNFSUser : ClearNFSUserRequestType {
    }
    
    /// <summary>
    /// The ClearSystemEventLog element takes its content entirely from
    /// ClearSystemEventLogRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClearSystemEventLog", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClearSystemEventLog : ClearSystemEventLogRequestType {
    }
    
    /// <summary>
    /// The ClearTriggeredAlarms element in urn:vim25 is produced from
    /// ClearTriggeredAlarmsRequestType fields alone.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClearTriggeredAlarms", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClearTriggeredAlarms : ClearTriggeredAlarmsRequestType {
    }
    
    /// <summary>
    /// ClearVStorageObjectControlFlags keeps the VStorageObject casing seen in
    /// AttachTagToVStorageObject.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClearVStorageObjectControlFlags", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClearVStorageObjectControlFlags : ClearVStorageObjectControlFlagsRequestType {
    }
    
    /// <summary>
    /// CloneSession has no _Task suffix, unlike the three Clone wrappers after it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CloneSession", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CloneSession : CloneSessionRequestType {
    }
    
    /// <summary>
    /// This is a Clone _Task wrapper over CloneVAppRequestType, where the capital A in VApp is part
    /// of the element name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CloneVApp_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CloneVApp_Task : CloneVAppRequestType {
    }
    
    /// <summary>
    /// CloneVM_Task uses VM in capitals, and its base is CloneVMRequestType. It is not
    /// interchangeable with CloneVApp_Task or CloneVStorageObject_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CloneVM_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CloneVM_Task : CloneVMRequestType {
    }
    
    /// <summary>
    /// CloneVStorageObject_Task follows both the _Task mapping and the VStorageObject casing used
    /// by the other VStorageObject wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CloneVStorageObject_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CloneVStorageObject_Task : CloneVStorageObjectRequestType {
    }
    
    /// <summary>
    /// The CloseInventoryViewFolder element is built from CloseInventoryViewFolderRequestType with
    /// no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CloseInventoryViewFolder", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CloseInventoryViewFolder : CloseInventoryViewFolderRequestType {
    }
    
    /// <summary>
    /// ClusterEnterMaintenanceMode has no _Task suffix. Its element and base prefix share the same
    /// spelling.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ClusterEnterMaintenanceMode", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ClusterEnterMaintenanceMode : ClusterEnterMaintenanceModeRequestType {
    }
    
    /// <summary>
    /// CompositeHostProfile_Task closes this set of wrappers. As with every _Task wrapper, the
    /// base, CompositeHostProfileRequestType, omits the suffix carried by the class and element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CompositeHostProfile_Task", Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class CompositeHostProfile_Task : CompositeHostProfileRequestType {
    }
}
