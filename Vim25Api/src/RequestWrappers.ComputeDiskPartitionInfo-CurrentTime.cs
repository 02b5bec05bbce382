/*
 * Gives each request type in a run, from ComputeDiskPartitionInfo through CurrentTime, a subclass
 * with no members of its own. The subclass exists only to fix the XML root element name and the
 * urn:vim25 namespace that XmlSerializer uses when the object is the top of a document. Each class
 * pairs exactly one base request type with one element name, and all of them name the same
 * serializer assembly. All carried data comes from the base types, so changing a root string here
 * changes only the top element name on the wire.
 */
namespace Vim25Api
{
    /// <summary>
    /// The root name matches the class name letter for letter. XmlSerializer compares element names
    /// case-sensitively, so the capitals must stay as they are for a document to be read back into
    /// this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ComputeDiskPartitionInfo", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ComputeDiskPartitionInfo : ComputeDiskPartitionInfoRequestType
    {
    }
    /// <summary>
    /// This root is separate from ComputeDiskPartitionInfo above. The two element names share a
    /// prefix but are distinct, and each maps to its own base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ComputeDiskPartitionInfoForResize", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ComputeDiskPartitionInfoForResize : ComputeDiskPartitionInfoForResizeRequestType
    {
    }
    /// <summary>
    /// This class adds no fields and all its state lives in ConfigureCryptoKeyRequestType. A change
    /// to what is sent belongs in the base type, not here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureCryptoKey", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureCryptoKey : ConfigureCryptoKeyRequestType
    {
    }
    /// <summary>
    /// The element name carries a _Task suffix that the base name ConfigureDatastoreIORMRequestType
    /// lacks. The wire name therefore cannot be derived by trimming RequestType from the base name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureDatastoreIORM_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureDatastoreIORM_Task : ConfigureDatastoreIORMRequestType
    {
    }
    /// <summary>
    /// By contrast with the root above, this element name is exactly the base name minus
    /// RequestType, with no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureDatastorePrincipal", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureDatastorePrincipal : ConfigureDatastorePrincipalRequestType
    {
    }
    /// <summary>
    /// This is another _Task root over a base without that suffix. XmlSerializer writes the XmlRoot
    /// string as the top element, not the class or base name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureEvcMode_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureEvcMode_Task : ConfigureEvcModeRequestType
    {
    }
    /// <summary>
    /// The urn:vim25 namespace is set on each XmlRoot separately. A document whose root carries a
    /// different namespace would not match this class when deserialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureHCI_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureHCI_Task : ConfigureHCIRequestType
    {
    }
    /// <summary>
    /// XmlRoot takes effect only when an instance is serialized as the document root. When the
    /// object appears as a member of another type, that member's own attributes choose the element
    /// name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureHostCache_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureHostCache_Task : ConfigureHostCacheRequestType
    {
    }
    /// <summary>
    /// Serializable marks the type for runtime formatters. XmlSerializer does not use it, so it has
    /// no effect on the element written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureLicenseSource", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureLicenseSource : ConfigureLicenseSourceRequestType
    {
    }
    /// <summary>
    /// DataContract is applied with no DataMember members declared here. DataContractSerializer
    /// therefore takes no members from this class itself, only from what the base type exposes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigurePowerPolicy", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigurePowerPolicy : ConfigurePowerPolicyRequestType
    {
    }
    /// <summary>
    /// The serializer assembly is looked up by the name given here. Every class in this list gives
    /// the same name, so all of them share that one lookup.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureStorageDrsForPod_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureStorageDrsForPod_Task : ConfigureStorageDrsForPodRequestType
    {
    }
    /// <summary>
    /// Both the class name and the root name start with a lowercase letter. XML names are
    /// case-sensitive, so capitalizing the string would produce an element that no longer matches.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("configureVcha_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class configureVcha_Task : configureVchaRequestType
    {
    }
    /// <summary>
    /// Ex appears in both the element name and the base name. Only the _Task suffix differs between
    /// them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConfigureVFlashResourceEx_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConfigureVFlashResourceEx_Task : ConfigureVFlashResourceExRequestType
    {
    }
    /// <summary>
    /// This root has no _Task suffix, and the element name equals the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConnectNvmeController", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConnectNvmeController : ConnectNvmeControllerRequestType
    {
    }
    /// <summary>
    /// Traced for a _Task case: base ConsolidateVMDisksRequestType, drop RequestType to get
    /// ConsolidateVMDisks, then add _Task to get the root ConsolidateVMDisks_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConsolidateVMDisks_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConsolidateVMDisks_Task : ConsolidateVMDisksRequestType
    {
    }
    /// <summary>
    /// Ex is part of the base name here and there is no _Task form, so the root is the base name
    /// with RequestType removed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ContinueRetrievePropertiesEx", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ContinueRetrievePropertiesEx : ContinueRetrievePropertiesExRequestType
    {
    }
    /// <summary>
    /// No constructor is declared, so the implicit public parameterless one exists. XmlSerializer
    /// needs it to create instances when reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ConvertNamespacePathToUuidPath", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class ConvertNamespacePathToUuidPath : ConvertNamespacePathToUuidPathRequestType
    {
    }
    /// <summary>
    /// Root CopyDatastoreFile_Task over base CopyDatastoreFileRequestType. It is kept distinct from
    /// the virtual disk copy root that follows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CopyDatastoreFile_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CopyDatastoreFile_Task : CopyDatastoreFileRequestType
    {
    }
    /// <summary>
    /// Root CopyVirtualDisk_Task over CopyVirtualDiskRequestType. The element name differs from the
    /// one above, so each copy request deserializes into its own class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CopyVirtualDisk_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CopyVirtualDisk_Task : CopyVirtualDiskRequestType
    {
    }
    /// <summary>
    /// Class, root and base stem are all CreateAlarm. No suffix is involved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateAlarm", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateAlarm : CreateAlarmRequestType
    {
    }
    /// <summary>
    /// Root CreateChildVM_Task over base stem CreateChildVM. The uppercase VM is kept as is in both
    /// names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateChildVM_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateChildVM_Task : CreateChildVMRequestType
    {
    }
    /// <summary>
    /// This is distinct from CreateClusterEx below. Each has its own base request type, so the two
    /// cannot share one root class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateCluster", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateCluster : CreateClusterRequestType
    {
    }
    /// <summary>
    /// The Ex variant sits on its own base, CreateClusterExRequestType, rather than deriving from
    /// CreateCluster above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateClusterEx", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateClusterEx : CreateClusterExRequestType
    {
    }
    /// <summary>
    /// This parallels CreateCollectorForTasks below, with a separate base type and a separate root
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateCollectorForEvents", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateCollectorForEvents : CreateCollectorForEventsRequestType
    {
    }
    /// <summary>
    /// This is the task counterpart of the events collector above. Only the final word of the
    /// element name differs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateCollectorForTasks", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateCollectorForTasks : CreateCollectorForTasksRequestType
    {
    }
    /// <summary>
    /// The element is CreateContainerView with no suffix. Because of the namespace set on XmlRoot,
    /// it is written in urn:vim25 rather than the empty namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateContainerView", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateContainerView : CreateContainerViewRequestType
    {
    }
    /// <summary>
    /// The root equals the class name. The base CreateCustomizationSpecRequestType supplies
    /// everything serialized beneath it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateCustomizationSpec", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateCustomizationSpec : CreateCustomizationSpecRequestType
    {
    }
    /// <summary>
    /// This is a plain mapping with no suffix. The root string and the class name are kept
    /// identical.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDatacenter", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDatacenter : CreateDatacenterRequestType
    {
    }
    /// <summary>
    /// Root CreateDefaultProfile over CreateDefaultProfileRequestType. The body is empty, so
    /// serialized content depends only on the base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDefaultProfile", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDefaultProfile : CreateDefaultProfileRequestType
    {
    }
    /// <summary>
    /// Element name CreateDescriptor. Renaming the class without the XmlRoot string would leave the
    /// wire name unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDescriptor", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDescriptor : CreateDescriptorRequestType
    {
    }
    /// <summary>
    /// Root CreateDiagnosticPartition, matching the base stem with RequestType removed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDiagnosticPartition", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDiagnosticPartition : CreateDiagnosticPartitionRequestType
    {
    }
    /// <summary>
    /// Root CreateDirectory. It has no _Task suffix even though other create roots in this list
    /// have one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDirectory", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDirectory : CreateDirectoryRequestType
    {
    }
    /// <summary>
    /// The root keeps the _Task suffix while the base, CreateDiskFromSnapshotRequestType, does not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDiskFromSnapshot_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDiskFromSnapshot_Task : CreateDiskFromSnapshotRequestType
    {
    }
    /// <summary>
    /// Root CreateDisk_Task is distinct from CreateDiskFromSnapshot_Task above. Each element maps
    /// to a different base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDisk_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDisk_Task : CreateDiskRequestType
    {
    }
    /// <summary>
    /// DVPortgroup keeps its exact capitalization in the root. Changing DV to Dv would break the
    /// case-sensitive match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDVPortgroup_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDVPortgroup_Task : CreateDVPortgroupRequestType
    {
    }
    /// <summary>
    /// Root CreateDVS_Task over base stem CreateDVS. The _Task suffix appears only in the root and
    /// class names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateDVS_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateDVS_Task : CreateDVSRequestType
    {
    }
    /// <summary>
    /// Root CreateFilter with no suffix. The class only names the top element for its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateFilter", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateFilter : CreateFilterRequestType
    {
    }
    /// <summary>
    /// The root equals the class name. Like every entry here, it points XmlSerializer at the same
    /// serializer assembly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateFolder", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateFolder : CreateFolderRequestType
    {
    }
    /// <summary>
    /// Root CreateGroup over CreateGroupRequestType. The empty body adds nothing to serialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateGroup", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateGroup : CreateGroupRequestType
    {
    }
    /// <summary>
    /// Root CreateImportSpec. The element name is taken verbatim from the XmlRoot string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateImportSpec", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateImportSpec : CreateImportSpecRequestType
    {
    }
    /// <summary>
    /// Root CreateInventoryView, one of several view-creation roots here. Each view root has its
    /// own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateInventoryView", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateInventoryView : CreateInventoryViewRequestType
    {
    }
    /// <summary>
    /// Root CreateIpPool. Ip keeps a lowercase p, which the case-sensitive element match depends
    /// on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateIpPool", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateIpPool : CreateIpPoolRequestType
    {
    }
    /// <summary>
    /// This is distinct from CreateListViewFromView below. The shorter name is a full element name
    /// in its own right, not a prefix of the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateListView", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateListView : CreateListViewRequestType
    {
    }
    /// <summary>
    /// Root CreateListViewFromView over its own base type, separate from CreateListView above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateListViewFromView", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateListViewFromView : CreateListViewFromViewRequestType
    {
    }
    /// <summary>
    /// Root CreateLocalDatastore. It is one of several datastore roots here, each with a different
    /// base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateLocalDatastore", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateLocalDatastore : CreateLocalDatastoreRequestType
    {
    }
    /// <summary>
    /// Root CreateNasDatastore. Nas has only its first letter capitalized in both the class and the
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateNasDatastore", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateNasDatastore : CreateNasDatastoreRequestType
    {
    }
    /// <summary>
    /// Root CreateNvdimmNamespace_Task. It is distinct from the PMem variant below despite the
    /// shared prefix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateNvdimmNamespace_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateNvdimmNamespace_Task : CreateNvdimmNamespaceRequestType
    {
    }
    /// <summary>
    /// PMem appears in both the root and the base name. Only the _Task suffix is added for the
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateNvdimmPMemNamespace_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateNvdimmPMemNamespace_Task : CreateNvdimmPMemNamespaceRequestType
    {
    }
    /// <summary>
    /// Root CreateNvmeOverRdmaAdapter. It has no suffix, and the mixed-case Nvme and Rdma must be
    /// kept exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateNvmeOverRdmaAdapter", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateNvmeOverRdmaAdapter : CreateNvmeOverRdmaAdapterRequestType
    {
    }
    /// <summary>
    /// Root CreateObjectScheduledTask. Task is part of the name here, not a _Task suffix, so no
    /// underscore appears.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateObjectScheduledTask", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateObjectScheduledTask : CreateObjectScheduledTaskRequestType
    {
    }
    /// <summary>
    /// The lowercase first letter is kept in both the class and the root, as with
    /// createWitnessNode_Task further down. Capitalizing it would change the element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("createPassiveNode_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class createPassiveNode_Task : createPassiveNodeRequestType
    {
    }
    /// <summary>
    /// Root CreatePerfInterval over CreatePerfIntervalRequestType. There is no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreatePerfInterval", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreatePerfInterval : CreatePerfIntervalRequestType
    {
    }
    /// <summary>
    /// Root CreateProfile. It is distinct from CreateDefaultProfile above, and each has its own
    /// base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateProfile", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateProfile : CreateProfileRequestType
    {
    }
    /// <summary>
    /// Root CreatePropertyCollector. The class adds no members, so its serialized form is the base
    /// type's content under this element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreatePropertyCollector", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreatePropertyCollector : CreatePropertyCollectorRequestType
    {
    }
    /// <summary>
    /// Root CreateRegistryKeyInGuest. It is the first of several InGuest roots, each over a
    /// separate base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateRegistryKeyInGuest", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateRegistryKeyInGuest : CreateRegistryKeyInGuestRequestType
    {
    }
    /// <summary>
    /// Root CreateResourcePool, a plain mapping with no suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateResourcePool", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateResourcePool : CreateResourcePoolRequestType
    {
    }
    /// <summary>
    /// Root CreateScheduledTask is distinct from CreateObjectScheduledTask above. The names differ
    /// by the Object word.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateScheduledTask", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateScheduledTask : CreateScheduledTaskRequestType
    {
    }
    /// <summary>
    /// Root CreateScreenshot_Task over base stem CreateScreenshot.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateScreenshot_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateScreenshot_Task : CreateScreenshotRequestType
    {
    }
    /// <summary>
    /// The Ex variant has its own root and base. It does not derive from CreateSecondaryVM_Task
    /// below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateSecondaryVMEx_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateSecondaryVMEx_Task : CreateSecondaryVMExRequestType
    {
    }
    /// <summary>
    /// Root CreateSecondaryVM_Task. Its element differs from the Ex root above only by the Ex
    /// before the suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateSecondaryVM_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateSecondaryVM_Task : CreateSecondaryVMRequestType
    {
    }
    /// <summary>
    /// Ex comes before _Task in the root, matching the base name CreateSnapshotExRequestType with
    /// the suffix appended.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateSnapshotEx_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateSnapshotEx_Task : CreateSnapshotExRequestType
    {
    }
    /// <summary>
    /// Root CreateSnapshot_Task over CreateSnapshotRequestType. It is kept separate from the Ex
    /// form above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateSnapshot_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateSnapshot_Task : CreateSnapshotRequestType
    {
    }
    /// <summary>
    /// Root CreateStoragePod. It has no suffix and the class name equals the element name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateStoragePod", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateStoragePod : CreateStoragePodRequestType
    {
    }
    /// <summary>
    /// Root CreateTask with no underscore. Task here is the whole operation word rather than a
    /// suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateTask", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateTask : CreateTaskRequestType
    {
    }
    /// <summary>
    /// Root CreateTemporaryDirectoryInGuest. It pairs with the temporary file root below, and each
    /// has its own base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateTemporaryDirectoryInGuest", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateTemporaryDirectoryInGuest : CreateTemporaryDirectoryInGuestRequestType
    {
    }
    /// <summary>
    /// Root CreateTemporaryFileInGuest. Only the Directory or File word separates it from the root
    /// above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateTemporaryFileInGuest", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateTemporaryFileInGuest : CreateTemporaryFileInGuestRequestType
    {
    }
    /// <summary>
    /// Root CreateUser, a plain mapping over CreateUserRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateUser", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateUser : CreateUserRequestType
    {
    }
    /// <summary>
    /// Root CreateVApp. The capital V and A must stay as written for the element to match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateVApp", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateVApp : CreateVAppRequestType
    {
    }
    /// <summary>
    /// Root CreateVirtualDisk_Task is distinct from CreateDisk_Task earlier in the list. Each maps
    /// to a different base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateVirtualDisk_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateVirtualDisk_Task : CreateVirtualDiskRequestType
    {
    }
    /// <summary>
    /// Root CreateVmfsDatastore. Vmfs keeps only its first letter capitalized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateVmfsDatastore", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateVmfsDatastore : CreateVmfsDatastoreRequestType
    {
    }
    /// <summary>
    /// Root CreateVM_Task over base stem CreateVM. It is distinct from CreateChildVM_Task earlier
    /// in the list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateVM_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateVM_Task : CreateVMRequestType
    {
    }
    /// <summary>
    /// Root CreateVvolDatastore. Vvol keeps only its first letter capitalized, unlike the all-caps
    /// VM names nearby.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CreateVvolDatastore", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CreateVvolDatastore : CreateVvolDatastoreRequestType
    {
    }
    /// <summary>
    /// The lowercase first letter is kept in both names. The root must be written exactly as
    /// createWitnessNode_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("createWitnessNode_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class createWitnessNode_Task : createWitnessNodeRequestType
    {
    }
    /// <summary>
    /// Root CryptoManagerHostDisable. It is one of three CryptoManagerHost roots that differ only
    /// in the final verb.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CryptoManagerHostDisable", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CryptoManagerHostDisable : CryptoManagerHostDisableRequestType
    {
    }
    /// <summary>
    /// Root CryptoManagerHostEnable over its own base type, separate from the Disable and Prepare
    /// roots.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CryptoManagerHostEnable", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CryptoManagerHostEnable : CryptoManagerHostEnableRequestType
    {
    }
    /// <summary>
    /// Root CryptoManagerHostPrepare. Like the two roots above, it adds no members to its base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CryptoManagerHostPrepare", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CryptoManagerHostPrepare : CryptoManagerHostPrepareRequestType
    {
    }
    /// <summary>
    /// Root CryptoUnlock_Task over base stem CryptoUnlock, with the _Task suffix added only in the
    /// root and class names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CryptoUnlock_Task", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CryptoUnlock_Task : CryptoUnlockRequestType
    {
    }
    /// <summary>
    /// Root CurrentTime over CurrentTimeRequestType, the last entry in this list. It has no suffix,
    /// and its serialized content is whatever the base type holds.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CurrentTime", Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("VimServiceClient.XmlSerializers")]
    public class CurrentTime : CurrentTimeRequestType
    {
    }
}
