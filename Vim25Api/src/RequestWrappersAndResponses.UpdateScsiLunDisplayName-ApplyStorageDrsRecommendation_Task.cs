/*
 * Defines the XML message classes exchanged in the urn:vim25 namespace: request wrappers and
 * response classes. Each request wrapper adds nothing to an inherited request type except a root
 * element name. Each response class carries a single returnval value. A caller fills a request
 * through its base type's members, XmlSerializer writes it with the class name as the root
 * element, and a reply is read back into a Response class whose returnval property takes the
 * content of the returnval element. Every class points XmlSerializer at the
 * VimServiceClient.XmlSerializers assembly for its serialization code, and none keeps state beyond
 * its properties or needs calls in a set order.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;


namespace Vim25Api {
    /// <summary>
    /// XmlRoot names no element, so XmlSerializer takes the class name as the root element. An
    /// instance is written as an UpdateScsiLunDisplayName element in urn:vim25, with the members of
    /// UpdateScsiLunDisplayNameRequestType inside. The body stays empty because every value sent is
    /// declared on that base, and renaming this class changes the element on the wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateScsiLunDisplayName : UpdateScsiLunDisplayNameRequestType {
    }

    /// <summary>
    /// XmlSerializerAssemblyAttribute makes XmlSerializer look for a serializer for this type in
    /// the VimServiceClient.XmlSerializers assembly. That assembly is built against the current
    /// shape of these classes, so adding members or changing attributes here should go together
    /// with rebuilding it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateSelfSignedClientCert : UpdateSelfSignedClientCertRequestType {
    }

    /// <summary>
    /// DataContractAttribute carries no Namespace, so DataContractSerializer uses its default
    /// contract namespace built from the CLR namespace Vim25Api, not urn:vim25. The urn:vim25 in
    /// XmlRoot only affects XmlSerializer. That serializer writes only members marked DataMember,
    /// and this class declares none of its own, so its output depends wholly on how the base
    /// request type is marked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateServiceConsoleVirtualNic : UpdateServiceConsoleVirtualNicRequestType {
    }

    /// <summary>
    /// SerializableAttribute lets runtime formatters persist instances field by field. This class
    /// adds no fields, so only the base type's fields are involved, and that works only if the base
    /// type is marked serializable as well.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateServiceMessage : UpdateServiceMessageRequestType {
    }

    /// <summary>
    /// The namespace string is written onto the root element exactly as given. Changing "urn:vim25"
    /// here would put UpdateServicePolicy in a different namespace from the other messages in this
    /// file, and a receiver matching on namespace plus name would no longer recognise it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateServicePolicy : UpdateServicePolicyRequestType {
    }

    /// <summary>
    /// Build this subclass rather than UpdateSoftwareInternetScsiEnabledRequestType itself whenever
    /// the root element must be UpdateSoftwareInternetScsiEnabled, since only the attributes on
    /// this class set that name and the urn:vim25 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateSoftwareInternetScsiEnabled : UpdateSoftwareInternetScsiEnabledRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateSystemResources : UpdateSystemResourcesRequestType {
    }

    /// <summary>
    /// Like every wrapper here, it has no constructor or members. New instances start with whatever
    /// defaults UpdateSystemSwapConfigurationRequestType gives, and callers set the base properties
    /// before serializing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateSystemSwapConfiguration : UpdateSystemSwapConfigurationRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateSystemUsers : UpdateSystemUsersRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateUser : UpdateUserRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVAppConfig : UpdateVAppConfigRequestType {
    }

    /// <summary>
    /// The class name keeps the _Task suffix while its base, UpdateVirtualMachineFilesRequestType,
    /// drops it. Because the root element comes from the class name, the message goes out as
    /// UpdateVirtualMachineFiles_Task, not UpdateVirtualMachineFiles, so the suffix must stay when
    /// names are tidied.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVirtualMachineFiles_Task : UpdateVirtualMachineFilesRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVirtualNic : UpdateVirtualNicRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVirtualSwitch : UpdateVirtualSwitchRequestType {
    }

    /// <summary>
    /// UpdateVmfsUnmapBandwidth and UpdateVmfsUnmapPriority below derive from different base types.
    /// Picking the class picks both the root element name and which set of inherited members is
    /// written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVmfsUnmapBandwidth : UpdateVmfsUnmapBandwidthRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVmfsUnmapPriority : UpdateVmfsUnmapPriorityRequestType {
    }

    /// <summary>
    /// The same suffix rule holds: base UpdateVsanRequestType, root element UpdateVsan_Task.
    /// Deserializing XML whose root is UpdateVsan into this class would not match the expected
    /// element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVsan_Task : UpdateVsanRequestType {
    }

    /// <summary>
    /// "VStorage" with a capital S is part of the element name, and XML names are case-sensitive.
    /// This class and the two after it are emitted exactly as spelled.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVStorageInfrastructureObjectPolicy_Task : UpdateVStorageInfrastructureObjectPolicyRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVStorageObjectCrypto_Task : UpdateVStorageObjectCryptoRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVStorageObjectPolicy_Task : UpdateVStorageObjectPolicyRequestType {
    }

    /// <summary>
    /// The "VVol" casing is kept verbatim in the root element. UpdateVvolVirtualMachineFiles_Task
    /// would be a different element to any XML reader.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateVVolVirtualMachineFiles_Task : UpdateVVolVirtualMachineFilesRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeIoFilter_Task : UpgradeIoFilterRequestType {
    }

    /// <summary>
    /// UpgradeTools_Task follows the _Task pattern: the suffix appears in the element name even
    /// though UpgradeToolsRequestType, which supplies all the content, has none.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeTools_Task : UpgradeToolsRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeVmfs : UpgradeVmfsRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeVmLayout : UpgradeVmLayoutRequestType {
    }

    /// <summary>
    /// UpgradeVM_Task writes "VM" in capitals, while UpgradeVmLayout just above uses "Vm". Each is
    /// emitted as spelled, so the two casings are not interchangeable when building or matching
    /// element names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeVM_Task : UpgradeVMRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpgradeVsanObjects : UpgradeVsanObjectsRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UploadClientCert : UploadClientCertRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UploadKmipServerCert : UploadKmipServerCertRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateCredentialsInGuest : ValidateCredentialsInGuestRequestType {
    }

    /// <summary>
    /// The "HCI" capitals carry into the root element ValidateHCIConfiguration unchanged, since the
    /// class name is used as-is.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateHCIConfiguration : ValidateHCIConfigurationRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateHost : ValidateHostRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateHostProfileComposition_Task : ValidateHostProfileCompositionRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateMigration : ValidateMigrationRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ValidateStoragePodConfig : ValidateStoragePodConfigRequestType {
    }

    /// <summary>
    /// VStorageObjectCreateSnapshot_Task spells "VStorage" with a capital S, while
    /// VstorageObjectVCenterQueryChangedDiskAreas below uses a lowercase s. Both are written
    /// exactly as spelled, so neither may be recased to match the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class VStorageObjectCreateSnapshot_Task : VStorageObjectCreateSnapshotRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class VstorageObjectVCenterQueryChangedDiskAreas : VstorageObjectVCenterQueryChangedDiskAreasRequestType {
    }

    /// <summary>
    /// WaitForUpdates and WaitForUpdatesEx below are separate wrappers over separate base types.
    /// The Ex suffix belongs to the root element name, so choosing the class chooses which element
    /// and which inherited members are sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class WaitForUpdates : WaitForUpdatesRequestType {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class WaitForUpdatesEx : WaitForUpdatesExRequestType {
    }

    /// <summary>
    /// XmlToCustomizationSpecItem starts with "Xml" in mixed case; as with the other wrappers, that
    /// exact spelling becomes the root element in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class XmlToCustomizationSpecItem : XmlToCustomizationSpecItemRequestType {
    }

    /// <summary>
    /// ZeroFillVirtualDisk_Task closes the request wrappers. It follows the same suffix rule: base
    /// ZeroFillVirtualDiskRequestType, root element ZeroFillVirtualDisk_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ZeroFillVirtualDisk_Task : ZeroFillVirtualDiskRequestType {
    }

    /// <summary>
    /// Unlike the wrappers, response classes declare their payload directly and have no base type.
    /// XmlRoot again takes the class name, so this class reads and writes an
    /// AbdicateDomOwnershipResponse element in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AbdicateDomOwnershipResponse {
        
        /// <summary>
        /// XmlElement on an array, rather than XmlArray, means each string is its own returnval
        /// element directly under the root, with no enclosing array element. For example, two
        /// strings become two sibling returnval elements and read back as a two-item array in
        /// document order. Callers should handle both a null and an empty array.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string[] returnval { get; set; }
    }

    /// <summary>
    /// The root element keeps the underscore and suffix in the middle:
    /// AbortCustomization_TaskResponse. A reply named AbortCustomizationResponse would not match
    /// this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AbortCustomization_TaskResponse {
        
        /// <summary>
        /// XmlElement fixes the XML name as returnval whatever the C# property is called.
        /// DataMemberAttribute has no Name, though, so DataContractSerializer uses the property
        /// name, and renaming the property changes only the DataContractSerializer output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireCimServicesTicketResponse {
        
        /// <summary>
        /// A missing returnval element leaves this property null after XmlSerializer reads the
        /// reply. Code using the HostServiceTicket must check for null before touching its members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public HostServiceTicket returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireCloneTicketResponse {
        
        /// <summary>
        /// Plain string payload. If the returnval element is absent, XmlSerializer never sets the
        /// property, so it stays null rather than becoming an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireCredentialsInGuestResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public GuestAuthentication returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireGenericServiceTicketResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public SessionManagerGenericServiceTicket returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireLocalTicketResponse {
        
        /// <summary>
        /// The property type, SessionManagerLocalTicket, decides how the content of returnval is
        /// read. A change to that type's shape affects this response and also needs the pre-built
        /// serializer assembly kept in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public SessionManagerLocalTicket returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireMksTicketResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineMksTicket returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AcquireTicketResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VirtualMachineTicket returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddAuthorizationRoleResponse {
        
        /// <summary>
        /// The payload is a value type, so when returnval is missing the property keeps its default
        /// of 0. This class alone cannot tell a reply carrying 0 from one with no returnval
        /// element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public int returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddCustomFieldDefResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CustomFieldDef returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddDisks_TaskResponse {
        
        /// <summary>
        /// Like the other _Task responses in this file, the payload is a ManagedObjectReference,
        /// not a scalar. Callers get an object reference back and must inspect its own members for
        /// anything further.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddDVPortgroup_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddFilterResponse {
        
        /// <summary>
        /// AddFilterResponse carries a single string. Unlike the string array at
        /// AbdicateDomOwnershipResponse, at most one returnval element is read into it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddHost_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddKeysResponse {
        
        /// <summary>
        /// Repeated returnval elements fill this array, one CryptoKeyResult each. For example,
        /// three results in the reply become a three-item array in document order, and a reply with
        /// none gives no items.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public CryptoKeyResult[] returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddLicenseResponse {
        
        /// <summary>
        /// One LicenseManagerLicenseInfo object is read from returnval. If the reply repeats the
        /// element, this single-valued property holds one value, not a collection.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseManagerLicenseInfo returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddServiceConsoleVirtualNicResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddStandaloneHost_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AddVirtualNicResponse {
        
        /// <summary>
        /// AddVirtualNicResponse, AllocateIpv4AddressResponse and AllocateIpv6AddressResponse all
        /// carry a single string returnval. They differ only in root element name, so the class
        /// used to read a reply must match that reply's element exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AllocateIpv4AddressResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class AllocateIpv6AddressResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyEntitiesConfig_TaskResponse {
        
        /// <summary>
        /// The same ManagedObjectReference payload appears across these _Task responses, and only
        /// the root element name separates them. ApplyEntitiesConfig_TaskResponse cannot read a
        /// reply rooted at ApplyEvcModeVM_TaskResponse, even though the content is shaped the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyEvcModeVM_TaskResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyHostConfig_TaskResponse {
        
        /// <summary>
        /// ApplyHostConfig_TaskResponse follows the same single-reference pattern. A missing
        /// returnval leaves the property null, which callers must check before using the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyStorageDrsRecommendationToPod_TaskResponse {
        
        /// <summary>
        /// ApplyStorageDrsRecommendationToPod_TaskResponse and
        /// ApplyStorageDrsRecommendation_TaskResponse below share a payload type but not a root
        /// element. XmlSerializer.Deserialize throws InvalidOperationException when the root
        /// element in the reply differs from the one this class expects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ApplyStorageDrsRecommendation_TaskResponse {
        
        /// <summary>
        /// This is the last response class. Its payload and attributes match the class above
        /// exactly, and the class name alone decides which reply element it accepts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference returnval { get; set; }
    }
}
