/*
 * Wraps the vim25 request types in named classes, one per operation, so that each can be written
 * and read as its own XML root element. Each class adds nothing to its base except serialization
 * attributes. Because each XmlRoot sets only a Namespace, XmlSerializer names the root after the
 * wrapper class. For example, an UnbindVnic instance is written as an UnbindVnic element in
 * urn:vim25, with child content taken entirely from UnbindVnicRequestType. Every wrapper's name is
 * its base type's name minus RequestType, with _Task appended in some cases. Every class also
 * points XmlSerializer at the VimServiceClient.XmlSerializers assembly for serialization code
 * prepared in advance rather than generated at runtime.
 */
namespace Vim25Api {
    using System.Xml.Serialization;

    /// <summary>
    /// With no ElementName in XmlRoot, the root element is named UnbindVnic after this class, so
    /// renaming the class renames the element that is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnbindVnic : UnbindVnicRequestType {
    }
    
    /// <summary>
    /// The _Task suffix belongs only to this wrapper, not to UninstallHostPatchRequestType, yet it
    /// is what appears on the wire: the root element is UninstallHostPatch_Task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UninstallHostPatch_Task : UninstallHostPatchRequestType {
    }
    
    /// <summary>
    /// All members come from UninstallIoFilterRequestType; this class supplies only the root name
    /// UninstallIoFilter_Task and the attributes, so field changes belong in the base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UninstallIoFilter_Task : UninstallIoFilterRequestType {
    }
    
    /// <summary>
    /// SerializableAttribute is declared with Inherited set to false, so each wrapper repeats it;
    /// without it here, UninstallService would not be marked serializable even if its base is.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UninstallService : UninstallServiceRequestType {
    }
    
    /// <summary>
    /// The root is UnmapVmfsVolumeEx_Task, and both the Ex and the _Task parts come verbatim from
    /// the class name, with no mapping from the base type's name involved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmapVmfsVolumeEx_Task : UnmapVmfsVolumeExRequestType {
    }
    
    /// <summary>
    /// XmlSerializer ignores DataContractAttribute, and this class declares no DataMember, so under
    /// DataContractSerializer any contract members must come from
    /// UnmarkServiceProviderEntitiesRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmarkServiceProviderEntities : UnmarkServiceProviderEntitiesRequestType {
    }
    
    /// <summary>
    /// Written as UnmountDiskMapping_Task. XmlSerializer emits base-class members before derived
    /// ones, and this class adds none, so the child order is exactly the base type's order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountDiskMapping_Task : UnmountDiskMappingRequestType {
    }
    
    /// <summary>
    /// The urn:vim25 namespace on the root comes from this attribute; the element written is
    /// UnmountForceMountedVmfsVolume, with the Force and Mounted words kept as spelled.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountForceMountedVmfsVolume : UnmountForceMountedVmfsVolumeRequestType {
    }
    
    /// <summary>
    /// XmlSerializerAssemblyAttribute makes XmlSerializer look in VimServiceClient.XmlSerializers
    /// for code to write UnmountToolsInstaller instead of generating it at runtime; that code
    /// reflects the type's members as they stood when it was generated.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountToolsInstaller : UnmountToolsInstallerRequestType {
    }
    
    /// <summary>
    /// UnmountVffsVolume and UnmountVmfsVolume differ by one letter but serialize to distinct
    /// roots, each carrying its own base type's fields, so choosing the wrong wrapper sends a
    /// different operation element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountVffsVolume : UnmountVffsVolumeRequestType {
    }
    
    /// <summary>
    /// The root is UnmountVmfsVolume; UnmountVmfsVolumeEx_Task below derives from a different
    /// request type, so the two are not interchangeable despite their overlapping names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountVmfsVolume : UnmountVmfsVolumeRequestType {
    }
    
    /// <summary>
    /// Serialized as UnmountVmfsVolumeEx_Task; the fields come from UnmountVmfsVolumeExRequestType,
    /// whose name lacks the _Task suffix that the element carries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnmountVmfsVolumeEx_Task : UnmountVmfsVolumeExRequestType {
    }
    
    /// <summary>
    /// Yields an UnregisterAndDestroy_Task root. Like every wrapper here it declares no
    /// constructor, so the implicit public parameterless one meets XmlSerializer's need for a
    /// default constructor.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnregisterAndDestroy_Task : UnregisterAndDestroyRequestType {
    }
    
    /// <summary>
    /// The root is UnregisterExtension; XmlRoot sets only the root's namespace, and the names of
    /// the child elements come from the member attributes of UnregisterExtensionRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnregisterExtension : UnregisterExtensionRequestType {
    }
    
    /// <summary>
    /// Written as UnregisterHealthUpdateProvider in urn:vim25. SerializableAttribute marks only
    /// this class, so runtime serialization also needs the base type to carry its own mark.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnregisterHealthUpdateProvider : UnregisterHealthUpdateProviderRequestType {
    }
    
    /// <summary>
    /// The root is UnregisterKmsCluster. An instance with no inherited fields set still produces
    /// the root element, and whether unset members are omitted is decided by the base type's
    /// attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnregisterKmsCluster : UnregisterKmsClusterRequestType {
    }
    
    /// <summary>
    /// XmlSerializer copies the class name as it is, including the lowercase first letter, so the
    /// root is unregisterVApp_Task; XML names are case-sensitive, so UnregisterVApp_Task would be a
    /// different element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class unregisterVApp_Task : unregisterVAppRequestType {
    }
    
    /// <summary>
    /// The root UnregisterVM keeps the uppercase VM; compare unregisterVApp_Task just above, whose
    /// different casing is likewise carried into its element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UnregisterVM : UnregisterVMRequestType {
    }
    
    /// <summary>
    /// Serialized as UpdateAnswerFile_Task. The request contents live in
    /// UpdateAnswerFileRequestType, and this wrapper only gives them that root name and namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateAnswerFile_Task : UpdateAnswerFileRequestType {
    }
    
    /// <summary>
    /// The element is UpdateAssignableHardwareConfig: the base's RequestType suffix disappears
    /// simply because the wrapper's own name is used for the root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateAssignableHardwareConfig : UpdateAssignableHardwareConfigRequestType {
    }
    
    /// <summary>
    /// UpdateAssignedLicense, UpdateLicense and UpdateLicenseLabel are three separate roots over
    /// three request types, and only the class chosen decides which element is written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateAssignedLicense : UpdateAssignedLicenseRequestType {
    }
    
    /// <summary>
    /// DataContractAttribute sets no Name or Namespace, so DataContractSerializer would name the
    /// contract UpdateAuthorizationRole in a namespace derived from the CLR namespace Vim25Api, not
    /// urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateAuthorizationRole : UpdateAuthorizationRoleRequestType {
    }
    
    /// <summary>
    /// Deserializing an UpdateBootDevice root with an XmlSerializer built for this class yields an
    /// UpdateBootDevice instance whose inherited fields hold the parsed values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateBootDevice : UpdateBootDeviceRequestType {
    }
    
    /// <summary>
    /// Reading requires the same root name and namespace: XmlSerializer.Deserialize throws
    /// InvalidOperationException when the root element does not match
    /// UpdateChildResourceConfiguration in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateChildResourceConfiguration : UpdateChildResourceConfigurationRequestType {
    }
    
    /// <summary>
    /// The wrapper and its base are one object, so setting inherited properties on an
    /// UpdateClusterProfile instance is what fills the body of the request.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateClusterProfile : UpdateClusterProfileRequestType {
    }
    
    /// <summary>
    /// UpdateConfig is the shortest name here yet maps just as directly: the element written is
    /// UpdateConfig, with its content from UpdateConfigRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateConfig : UpdateConfigRequestType {
    }
    
    /// <summary>
    /// UpdateConsoleIpRouteConfig, UpdateIpRouteConfig and UpdateIpRouteTableConfig are distinct
    /// wrappers whose element names differ by whole words, each fixed by its class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateConsoleIpRouteConfig : UpdateConsoleIpRouteConfigRequestType {
    }
    
    /// <summary>
    /// Serialized as UpdateCounterLevelMapping. Whatever collections the base defines are written
    /// under this root, and the empty wrapper leaves their element names unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateCounterLevelMapping : UpdateCounterLevelMappingRequestType {
    }
    
    /// <summary>
    /// UpdateDateTime and UpdateDateTimeConfig below wrap different request types, and the root
    /// element name alone tells the two requests apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDateTime : UpdateDateTimeRequestType {
    }
    
    /// <summary>
    /// The root is UpdateDateTimeConfig in urn:vim25, with its content from
    /// UpdateDateTimeConfigRequestType rather than from the UpdateDateTime base just above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDateTimeConfig : UpdateDateTimeConfigRequestType {
    }
    
    /// <summary>
    /// Written as UpdateDefaultPolicy; any state the request carries is held in the inherited
    /// fields of UpdateDefaultPolicyRequestType, as this class declares none.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDefaultPolicy : UpdateDefaultPolicyRequestType {
    }
    
    /// <summary>
    /// The root is UpdateDiskPartitions, and the plural is part of the element name, so it must
    /// stay exactly as the class spells it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDiskPartitions : UpdateDiskPartitionsRequestType {
    }
    
    /// <summary>
    /// The root is UpdateDnsConfig, the base type's name minus RequestType, with no suffix added
    /// because this wrapper is not a _Task one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDnsConfig : UpdateDnsConfigRequestType {
    }
    
    /// <summary>
    /// UpdateDvsCapability spells Dvs in mixed case while the two _Task wrappers after it use DVS,
    /// and each element keeps its own class's casing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDvsCapability : UpdateDvsCapabilityRequestType {
    }
    
    /// <summary>
    /// The root is UpdateDVSHealthCheckConfig_Task; the base UpdateDVSHealthCheckConfigRequestType
    /// shows that the _Task suffix is added only at the wrapper level.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDVSHealthCheckConfig_Task : UpdateDVSHealthCheckConfigRequestType {
    }
    
    /// <summary>
    /// Written as UpdateDVSLacpGroupConfig_Task with exactly that casing and suffix; nothing else
    /// sets it apart from its base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateDVSLacpGroupConfig_Task : UpdateDVSLacpGroupConfigRequestType {
    }
    
    /// <summary>
    /// A serializer for this type accepts only an UpdateExtension root in urn:vim25, and the same
    /// XML under another namespace is rejected on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateExtension : UpdateExtensionRequestType {
    }
    
    /// <summary>
    /// The root is UpdateFlags, and UpdateFlagsRequestType holds everything this element carries,
    /// since the wrapper body is empty.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateFlags : UpdateFlagsRequestType {
    }
    
    /// <summary>
    /// Because UpdateGraphicsConfig is public and non-abstract with an implicit default
    /// constructor, XmlSerializer can both create and write it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateGraphicsConfig : UpdateGraphicsConfigRequestType {
    }
    
    /// <summary>
    /// Serialized as UpdateHostCustomizations_Task, with the plural Customizations and the _Task
    /// suffix both kept verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHostCustomizations_Task : UpdateHostCustomizationsRequestType {
    }
    
    /// <summary>
    /// UpdateHostImageAcceptanceLevel carries the same four attributes as every class here, so only
    /// its name and its base type set it apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHostImageAcceptanceLevel : UpdateHostImageAcceptanceLevelRequestType {
    }
    
    /// <summary>
    /// UpdateHostProfile and UpdateClusterProfile above are separate roots over separate bases
    /// despite their parallel names.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHostProfile : UpdateHostProfileRequestType {
    }
    
    /// <summary>
    /// UpdateHostSpecification and UpdateHostSubSpecification below share a prefix, but they
    /// produce different root elements and carry different base fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHostSpecification : UpdateHostSpecificationRequestType {
    }
    
    /// <summary>
    /// A serializer built for UpdateHostSpecification will not read an UpdateHostSubSpecification
    /// element, because the root names differ.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHostSubSpecification : UpdateHostSubSpecificationRequestType {
    }
    
    /// <summary>
    /// The root is UpdateHppMultipathLunPolicy, taken from the class name verbatim with no case
    /// conversion.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateHppMultipathLunPolicy : UpdateHppMultipathLunPolicyRequestType {
    }
    
    /// <summary>
    /// First of seven UpdateInternetScsi wrappers; each yields its own root, here
    /// UpdateInternetScsiAdvancedOptions, with its fields from the matching RequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiAdvancedOptions : UpdateInternetScsiAdvancedOptionsRequestType {
    }
    
    /// <summary>
    /// The root is UpdateInternetScsiAlias, with its content from
    /// UpdateInternetScsiAliasRequestType and nothing declared in this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiAlias : UpdateInternetScsiAliasRequestType {
    }
    
    /// <summary>
    /// The long name UpdateInternetScsiAuthenticationProperties is emitted unchanged, because
    /// XmlSerializer applies no abbreviation or renaming when ElementName is absent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiAuthenticationProperties : UpdateInternetScsiAuthenticationPropertiesRequestType {
    }
    
    /// <summary>
    /// The root is UpdateInternetScsiDigestProperties in urn:vim25, with all child content drawn
    /// from its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiDigestProperties : UpdateInternetScsiDigestPropertiesRequestType {
    }
    
    /// <summary>
    /// UpdateInternetScsiDiscoveryProperties differs from the Digest wrapper above only by its name
    /// and its base type, so each writes its own root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiDiscoveryProperties : UpdateInternetScsiDiscoveryPropertiesRequestType {
    }
    
    /// <summary>
    /// UpdateInternetScsiIPProperties keeps IP in capitals, unlike UpdateIpConfig below, because
    /// each element name follows its own class exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiIPProperties : UpdateInternetScsiIPPropertiesRequestType {
    }
    
    /// <summary>
    /// The root is UpdateInternetScsiName, the last of the seven InternetScsi wrappers, with its
    /// fields from UpdateInternetScsiNameRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateInternetScsiName : UpdateInternetScsiNameRequestType {
    }
    
    /// <summary>
    /// Written as UpdateIpConfig, which is distinct from the UpdateIpPool and route-configuration
    /// roots that follow.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateIpConfig : UpdateIpConfigRequestType {
    }
    
    /// <summary>
    /// The element is UpdateIpmi, with Ipmi taken as the class spells it, in mixed case.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateIpmi : UpdateIpmiRequestType {
    }
    
    /// <summary>
    /// The root is UpdateIpPool, with its fields from UpdateIpPoolRequestType; this wrapper
    /// contributes only the name and namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateIpPool : UpdateIpPoolRequestType {
    }
    
    /// <summary>
    /// The root is UpdateIpRouteConfig, which is not the same element as UpdateConsoleIpRouteConfig
    /// above even though the base names overlap.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateIpRouteConfig : UpdateIpRouteConfigRequestType {
    }
    
    /// <summary>
    /// UpdateIpRouteTableConfig adds Table to the name and so produces a separate root element over
    /// its own request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateIpRouteTableConfig : UpdateIpRouteTableConfigRequestType {
    }
    
    /// <summary>
    /// The root is UpdateKmipServer, with Kmip kept as spelled and its content from
    /// UpdateKmipServerRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateKmipServer : UpdateKmipServerRequestType {
    }
    
    /// <summary>
    /// Written as UpdateKmsSignedCsrClientCert; every part of the name, including the mixed-case
    /// abbreviations, goes into the element unchanged.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateKmsSignedCsrClientCert : UpdateKmsSignedCsrClientCertRequestType {
    }
    
    /// <summary>
    /// The root is UpdateLicense, the shortest of the three license-named wrappers, each of which
    /// writes its own distinct element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateLicense : UpdateLicenseRequestType {
    }
    
    /// <summary>
    /// UpdateLicenseLabel extends the UpdateLicense name, but it is an unrelated class over
    /// UpdateLicenseLabelRequestType with its own root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateLicenseLabel : UpdateLicenseLabelRequestType {
    }
    
    /// <summary>
    /// The root is UpdateLinkedChildren, and the plural Children is part of the element name as
    /// written.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateLinkedChildren : UpdateLinkedChildrenRequestType {
    }
    
    /// <summary>
    /// Written as UpdateLocalSwapDatastore in urn:vim25, with its content from
    /// UpdateLocalSwapDatastoreRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateLocalSwapDatastore : UpdateLocalSwapDatastoreRequestType {
    }
    
    /// <summary>
    /// The root is UpdateLockdownExceptions; like the other wrappers it is not sealed, and it holds
    /// no members of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateLockdownExceptions : UpdateLockdownExceptionsRequestType {
    }
    
    /// <summary>
    /// UpdateModuleOptionString produces an element of the same name, with its fields from
    /// UpdateModuleOptionStringRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateModuleOptionString : UpdateModuleOptionStringRequestType {
    }
    
    /// <summary>
    /// The root is UpdateNetworkConfig, distinct from UpdateNetworkResourcePool below, which wraps
    /// a different request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateNetworkConfig : UpdateNetworkConfigRequestType {
    }
    
    /// <summary>
    /// Written as UpdateNetworkResourcePool; the shared Network prefix with the wrapper above has
    /// no effect on serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateNetworkResourcePool : UpdateNetworkResourcePoolRequestType {
    }
    
    /// <summary>
    /// The root is UpdateOptions, a short name that still maps one-to-one to its base type
    /// UpdateOptionsRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateOptions : UpdateOptionsRequestType {
    }
    
    /// <summary>
    /// Written as UpdatePassthruConfig, with Passthru kept exactly as the class spells it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdatePassthruConfig : UpdatePassthruConfigRequestType {
    }
    
    /// <summary>
    /// The root is UpdatePerfInterval, with its content from UpdatePerfIntervalRequestType and no
    /// members added here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdatePerfInterval : UpdatePerfIntervalRequestType {
    }
    
    /// <summary>
    /// Written as UpdatePhysicalNicLinkSpeed in urn:vim25, with the element name taken word for
    /// word from the class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdatePhysicalNicLinkSpeed : UpdatePhysicalNicLinkSpeedRequestType {
    }
    
    /// <summary>
    /// The root is UpdatePortGroup, with its fields from UpdatePortGroupRequestType and nothing
    /// else in this wrapper.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdatePortGroup : UpdatePortGroupRequestType {
    }
    
    /// <summary>
    /// Serialized as UpdateProductLockerLocation_Task; as with the other _Task wrappers, the suffix
    /// comes from this class and not from its base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateProductLockerLocation_Task : UpdateProductLockerLocationRequestType {
    }
    
    /// <summary>
    /// The root is UpdateProgress, with the body written from UpdateProgressRequestType's members
    /// in the base's order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateProgress : UpdateProgressRequestType {
    }
    
    /// <summary>
    /// Written as UpdateReferenceHost in urn:vim25, with all child content supplied by the base
    /// type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateReferenceHost : UpdateReferenceHostRequestType {
    }
    
    /// <summary>
    /// The root is UpdateRuleset, with its content from UpdateRulesetRequestType. Any further
    /// operation would follow the same pattern: an empty subclass carrying these four attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class UpdateRuleset : UpdateRulesetRequestType {
    }
}
