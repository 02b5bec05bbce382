/*
 * Declares one empty wrapper class per vim25 request. Each wrapper derives from the request type
 * of the same stem and adds only serialization attributes, so a filled-in request serializes as a
 * root element named after the wrapper in the urn:vim25 namespace. XmlRoot here sets only
 * Namespace, so XmlSerializer takes the element name from the class name exactly as written,
 * including any _Task suffix and any lower-case first letter. All request fields come from the
 * inherited base type, since the wrappers declare no members, state or behaviour. Every wrapper
 * names the same pregenerated serializer assembly, VimServiceClient.XmlSerializers, as the place
 * XmlSerializer looks for its serialization code.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Serialized by XmlSerializer, an instance becomes a root element EnableMultipathPath in
    /// namespace urn:vim25, and its child content comes wholly from EnableMultipathPathRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnableMultipathPath : EnableMultipathPathRequestType {
    }
    
    /// <summary>
    /// SerializableAttribute is not inherited by subclasses, so it has to be set on this wrapper
    /// itself even if the base request type carries it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnableNetworkResourceManagement : EnableNetworkResourceManagementRequestType {
    }
    
    /// <summary>
    /// DataContractAttribute is not inherited either, so it is declared here too; the class adds no
    /// DataMember members of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnableRuleset : EnableRulesetRequestType {
    }
    
    /// <summary>
    /// Worked name: the base EnableSecondaryVMRequestType minus RequestType gives
    /// EnableSecondaryVM, and the wrapper adds _Task, so the element written is
    /// EnableSecondaryVM_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnableSecondaryVM_Task : EnableSecondaryVMRequestType {
    }
    
    /// <summary>
    /// Renaming this class renames the serialized root element, because the XmlRoot attribute
    /// supplies no ElementName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnableSmartCardAuthentication : EnableSmartCardAuthenticationRequestType {
    }
    
    /// <summary>
    /// EnterLockdownMode and ExitLockdownMode further down carry identical attributes, so only the
    /// class name and base type decide which request element is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnterLockdownMode : EnterLockdownModeRequestType {
    }
    
    /// <summary>
    /// The _Task suffix exists only on the wrapper: the base is EnterMaintenanceModeRequestType,
    /// yet the element sent is EnterMaintenanceMode_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EnterMaintenanceMode_Task : EnterMaintenanceModeRequestType {
    }
    
    /// <summary>
    /// With an empty body the class keeps its implicit public parameterless constructor, which
    /// XmlSerializer requires when it creates the root object while reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EstimateDatabaseSize : EstimateDatabaseSizeRequestType {
    }
    
    /// <summary>
    /// The class name, not the base name, decides the element, so the _Task suffix appears on the
    /// wire here even though the base type lacks it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EstimateStorageForConsolidateSnapshots_Task : EstimateStorageForConsolidateSnapshotsRequestType {
    }
    
    /// <summary>
    /// Only the root element's namespace is set here; how the inherited members appear inside it is
    /// decided by EsxAgentHostManagerUpdateConfigRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EsxAgentHostManagerUpdateConfig : EsxAgentHostManagerUpdateConfigRequestType {
    }
    
    /// <summary>
    /// Its base drops the suffix (EvacuateVsanNodeRequestType), so the request fields are found by
    /// searching for the stem rather than the wrapper name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EvacuateVsanNode_Task : EvacuateVsanNodeRequestType {
    }
    
    /// <summary>
    /// Base EvcManagerRequestType minus RequestType gives EvcManager, which is also the root
    /// element name, with no suffix added.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class EvcManager : EvcManagerRequestType {
    }
    
    /// <summary>
    /// Any field set on an instance belongs to ExecuteHostProfileRequestType; the wrapper holds no
    /// state that needs initializing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExecuteHostProfile : ExecuteHostProfileRequestType {
    }
    
    /// <summary>
    /// Because the wrapper adds attributes and no members, an instance can be passed anywhere an
    /// ExecuteSimpleCommandRequestType is expected.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExecuteSimpleCommand : ExecuteSimpleCommandRequestType {
    }
    
    /// <summary>
    /// Exact counterpart of EnterLockdownMode; each class name is its own root element, so the two
    /// names must stay exactly as written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExitLockdownMode : ExitLockdownModeRequestType {
    }
    
    /// <summary>
    /// Written as ExitMaintenanceMode_Task in urn:vim25, while the base type,
    /// ExitMaintenanceModeRequestType, carries no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExitMaintenanceMode_Task : ExitMaintenanceModeRequestType {
    }
    
    /// <summary>
    /// Differs from ExtendVmfsDatastore further down only by the verb; each maps to its own request
    /// type and its own root element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExpandVmfsDatastore : ExpandVmfsDatastoreRequestType {
    }
    
    /// <summary>
    /// Uses the same serializer assembly name as every other wrapper here, so all of them are
    /// looked up in one pregenerated assembly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExpandVmfsExtent : ExpandVmfsExtentRequestType {
    }
    
    /// <summary>
    /// The element ExportAnswerFile_Task comes from the class name, while
    /// ExportAnswerFileRequestType holds the fields of the request.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExportAnswerFile_Task : ExportAnswerFileRequestType {
    }
    
    /// <summary>
    /// A plain wrapper: ExportProfileRequestType minus RequestType equals the class name
    /// ExportProfile, so wrapper and element share the stem.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExportProfile : ExportProfileRequestType {
    }
    
    /// <summary>
    /// Being marked Serializable lets runtime serializers that check that attribute handle the
    /// type, provided every base type in its chain is serializable too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExportSnapshot : ExportSnapshotRequestType {
    }
    
    /// <summary>
    /// XML element names are case-sensitive, so the VApp casing of this class name must be kept
    /// exactly as written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExportVApp : ExportVAppRequestType {
    }
    
    /// <summary>
    /// Vm here and VM in EnableSecondaryVM_Task are different spellings; each wrapper's own casing
    /// is what appears in the serialized element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExportVm : ExportVmRequestType {
    }
    
    /// <summary>
    /// Its element ExtendDisk_Task is distinct from ExtendVirtualDisk_Task further down, though the
    /// two names look alike.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtendDisk_Task : ExtendDiskRequestType {
    }
    
    /// <summary>
    /// Base ExtendHCIRequestType plus the _Task suffix gives the element ExtendHCI_Task, with the
    /// upper-case HCI kept verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtendHCI_Task : ExtendHCIRequestType {
    }
    
    /// <summary>
    /// No _Task suffix, so the element is simply ExtendVffs, matching the stem of its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtendVffs : ExtendVffsRequestType {
    }
    
    /// <summary>
    /// The wrapper name carries the suffix that its base ExtendVirtualDiskRequestType lacks;
    /// request values are set on the inherited members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtendVirtualDisk_Task : ExtendVirtualDiskRequestType {
    }
    
    /// <summary>
    /// Compare ExpandVmfsDatastore above: only the verb differs, and each class maps to its own
    /// request type and element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtendVmfsDatastore : ExtendVmfsDatastoreRequestType {
    }
    
    /// <summary>
    /// The class body is empty, so serialization output is decided entirely by the attributes here
    /// and the members of ExtractOvfEnvironmentRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ExtractOvfEnvironment : ExtractOvfEnvironmentRequestType {
    }
    
    /// <summary>
    /// Its sibling FetchDVPorts differs only by the Keys ending and a separate base type, so
    /// choosing between them changes both the element and the fields sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FetchDVPortKeys : FetchDVPortKeysRequestType {
    }
    
    /// <summary>
    /// Kept apart from FetchDVPortKeys; sending one in place of the other would write a different
    /// root element with different inherited fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FetchDVPorts : FetchDVPortsRequestType {
    }
    
    /// <summary>
    /// The lower-case first letter is kept in the element name fetchSoftwarePackages; capitalizing
    /// the class would change the serialized root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class fetchSoftwarePackages : fetchSoftwarePackagesRequestType {
    }
    
    /// <summary>
    /// Root element FetchSystemEventLog in urn:vim25; the request fields come from
    /// FetchSystemEventLogRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FetchSystemEventLog : FetchSystemEventLogRequestType {
    }
    
    /// <summary>
    /// The plural Entities is part of the element name; HasUserPrivilegeOnEntities further on uses
    /// a different verb and a different base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FetchUserPrivilegeOnEntities : FetchUserPrivilegeOnEntitiesRequestType {
    }
    
    /// <summary>
    /// The FindAll wrappers are separate classes from the Find wrappers with the same criterion,
    /// such as FindByDnsName below, each with its own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindAllByDnsName : FindAllByDnsNameRequestType {
    }
    
    /// <summary>
    /// Pairs with FindByIp; picking the wrapper picks which root element, and so which request, is
    /// written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindAllByIp : FindAllByIpRequestType {
    }
    
    /// <summary>
    /// Pairs with FindByUuid: the same criterion appears in the name, but the request type and root
    /// element differ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindAllByUuid : FindAllByUuidRequestType {
    }
    
    /// <summary>
    /// Root element FindAssociatedProfile; an instance carries no members beyond those of
    /// FindAssociatedProfileRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindAssociatedProfile : FindAssociatedProfileRequestType {
    }
    
    /// <summary>
    /// DataContract is present but no DataMember is declared here, so a data-contract serializer
    /// sees no members added by this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindByDatastorePath : FindByDatastorePathRequestType {
    }
    
    /// <summary>
    /// Single-result counterpart of FindAllByDnsName; the class name, not the base type, fixes the
    /// element FindByDnsName.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindByDnsName : FindByDnsNameRequestType {
    }
    
    /// <summary>
    /// Root element FindByInventoryPath in urn:vim25; instances carry only the inherited request
    /// fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindByInventoryPath : FindByInventoryPathRequestType {
    }
    
    /// <summary>
    /// Counterpart of FindAllByIp above; swapping one wrapper for the other changes the request
    /// element that is sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindByIp : FindByIpRequestType {
    }
    
    /// <summary>
    /// Counterpart of FindAllByUuid with identical attributes, so only the class name and base type
    /// tell the two apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindByUuid : FindByUuidRequestType {
    }
    
    /// <summary>
    /// FindChildRequestType minus RequestType gives FindChild, which is the element name as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindChild : FindChildRequestType {
    }
    
    /// <summary>
    /// The empty body leaves the parameterless constructor in place, which XmlSerializer needs on a
    /// root type it deserializes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindExtension : FindExtensionRequestType {
    }
    
    /// <summary>
    /// The element FindRulesForVm keeps the lower-case m of Vm, taken exactly from the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FindRulesForVm : FindRulesForVmRequestType {
    }
    
    /// <summary>
    /// Sibling of ExtendVffs; both serialize in urn:vim25 and differ only in name and base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FormatVffs : FormatVffsRequestType {
    }
    
    /// <summary>
    /// Root element FormatVmfs; the fields that make up the request are declared on
    /// FormatVmfsRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class FormatVmfs : FormatVmfsRequestType {
    }
    
    /// <summary>
    /// The class name already ends in Request and the base appends RequestType, giving
    /// GenerateCertificateSigningRequestRequestType; the element is still just the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateCertificateSigningRequest : GenerateCertificateSigningRequestRequestType {
    }
    
    /// <summary>
    /// The ByDn variant has its own base type, and its element
    /// GenerateCertificateSigningRequestByDn is distinct from the plain one above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateCertificateSigningRequestByDn : GenerateCertificateSigningRequestByDnRequestType {
    }
    
    /// <summary>
    /// Root element GenerateClientCsr, with the Csr casing kept exactly as written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateClientCsr : GenerateClientCsrRequestType {
    }
    
    /// <summary>
    /// Task inside the name is not the suffix: the element is GenerateConfigTaskList, the same as
    /// its base stem.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateConfigTaskList : GenerateConfigTaskListRequestType {
    }
    
    /// <summary>
    /// Has both Task inside the name and a _Task suffix; only the suffix is missing from the base
    /// name GenerateHostConfigTaskSpecRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateHostConfigTaskSpec_Task : GenerateHostConfigTaskSpecRequestType {
    }
    
    /// <summary>
    /// Unlike GenerateConfigTaskList, this wrapper carries the _Task suffix, so its element ends in
    /// _Task while its base name does not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateHostProfileTaskList_Task : GenerateHostProfileTaskListRequestType {
    }
    
    /// <summary>
    /// Root element GenerateKey; the request fields are inherited unchanged from
    /// GenerateKeyRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateKey : GenerateKeyRequestType {
    }
    
    /// <summary>
    /// Element GenerateLogBundles_Task, base GenerateLogBundlesRequestType; the suffix lives only
    /// on the wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateLogBundles_Task : GenerateLogBundlesRequestType {
    }
    
    /// <summary>
    /// Root element GenerateSelfSignedClientCert; the wrapper adds nothing to the inherited request
    /// content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateSelfSignedClientCert : GenerateSelfSignedClientCertRequestType {
    }
    
    /// <summary>
    /// GetAlarm and GetAlarmState below are separate request types with separate root elements,
    /// despite the shared prefix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetAlarm : GetAlarmRequestType {
    }
    
    /// <summary>
    /// Element GetAlarmState, distinct from GetAlarm; its fields come from
    /// GetAlarmStateRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetAlarmState : GetAlarmStateRequestType {
    }
    
    /// <summary>
    /// The lower-case g is kept in the element getClusterMode, unlike most of the Get wrappers
    /// around it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class getClusterMode : getClusterModeRequestType {
    }
    
    /// <summary>
    /// Root element GetCustomizationSpec in urn:vim25, with the body supplied by
    /// GetCustomizationSpecRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetCustomizationSpec : GetCustomizationSpecRequestType {
    }
    
    /// <summary>
    /// Root element GetDefaultKmsCluster; the Kms casing is preserved as written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetDefaultKmsCluster : GetDefaultKmsClusterRequestType {
    }
    
    /// <summary>
    /// Root element GetPublicKey; an instance carries only inherited request fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetPublicKey : GetPublicKeyRequestType {
    }
    
    /// <summary>
    /// Root element GetResourceUsage, derived straight from the class name with no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetResourceUsage : GetResourceUsageRequestType {
    }
    
    /// <summary>
    /// Root element GetSiteInfo; request content comes from GetSiteInfoRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetSiteInfo : GetSiteInfoRequestType {
    }
    
    /// <summary>
    /// Starts with a capital G, while getVchaConfig below starts lower-case; each element follows
    /// its own class name exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetVchaClusterHealth : GetVchaClusterHealthRequestType {
    }
    
    /// <summary>
    /// Lower-case first letter preserved, so the element is getVchaConfig, not GetVchaConfig.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class getVchaConfig : getVchaConfigRequestType {
    }
    
    /// <summary>
    /// Root element GetVsanObjExtAttrs, with the abbreviations kept exactly as spelled.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetVsanObjExtAttrs : GetVsanObjExtAttrsRequestType {
    }
    
    /// <summary>
    /// Root element HasMonitoredEntity; no members are added beyond the base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasMonitoredEntity : HasMonitoredEntityRequestType {
    }
    
    /// <summary>
    /// Plural form: HasPrivilegeOnEntities and HasPrivilegeOnEntity below are separate requests
    /// with separate base types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasPrivilegeOnEntities : HasPrivilegeOnEntitiesRequestType {
    }
    
    /// <summary>
    /// Singular form, distinct from HasPrivilegeOnEntities above; the trailing y versus ies decides
    /// which request element is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasPrivilegeOnEntity : HasPrivilegeOnEntityRequestType {
    }
    
    /// <summary>
    /// Root element HasProvider; the request fields come from HasProviderRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasProvider : HasProviderRequestType {
    }
    
    /// <summary>
    /// Differs from HasPrivilegeOnEntities by the word User, and maps to its own base type and
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasUserPrivilegeOnEntities : HasUserPrivilegeOnEntitiesRequestType {
    }
    
    /// <summary>
    /// Root element HostClearVStorageObjectControlFlags; the content comes from the same-stem
    /// request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostClearVStorageObjectControlFlags : HostClearVStorageObjectControlFlagsRequestType {
    }
    
    /// <summary>
    /// Base HostCloneVStorageObjectRequestType plus the _Task suffix gives the element
    /// HostCloneVStorageObject_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostCloneVStorageObject_Task : HostCloneVStorageObjectRequestType {
    }
    
    /// <summary>
    /// Configure here versus Config in HostConfigVFlashCache below; the two are separate requests
    /// and elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostConfigureVFlashResource : HostConfigureVFlashResourceRequestType {
    }
    
    /// <summary>
    /// Uses Config, not Configure, so its element HostConfigVFlashCache differs from
    /// HostConfigureVFlashResource above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostConfigVFlashCache : HostConfigVFlashCacheRequestType {
    }
    
    /// <summary>
    /// The element HostCreateDisk_Task carries a suffix that its base, HostCreateDiskRequestType,
    /// does not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostCreateDisk_Task : HostCreateDiskRequestType {
    }
    
    /// <summary>
    /// Base HostDeleteVStorageObjectRequestType plus the _Task suffix gives the root element
    /// HostDeleteVStorageObject_Task in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssembly(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostDeleteVStorageObject_Task : HostDeleteVStorageObjectRequestType {
    }
}
