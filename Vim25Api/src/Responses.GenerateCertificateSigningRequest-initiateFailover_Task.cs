/*
 * Holds the reply bodies for a block of vim25 SOAP operations. Each class stands for the response
 * element one operation sends back and carries that operation's single result in a property named
 * returnval. When a reply is read, the XML serializer matches the response element in the
 * urn:vim25 namespace to the class of the same name, then fills returnval from the child elements
 * named returnval. The classes share no state and need no call order; each is a plain holder
 * filled once per reply. Results are strings, booleans, data objects, arrays of these, or a
 * ManagedObjectReference naming a server-side object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    /// <summary>
    /// XmlRoot gives only a namespace, so the root element name comes from the class name. Renaming
    /// the class changes which reply element it binds to. This reply carries one string, which is
    /// kept as received and not parsed here.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateCertificateSigningRequestResponse {
        /// <summary>
        /// With IsNullable=false, a null value is written by leaving the element out rather than as
        /// an xsi:nil element, and on reading a missing element leaves the property null.
        /// DataContract is opt-in, so DataContractSerializer sees only members marked DataMember,
        /// which here is just returnval.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// Has the same single-string shape as GenerateCertificateSigningRequestResponse, but it is a
    /// separate type because each class binds to its own reply element name. XmlSerializerAssembly
    /// points the serializer at pre-built serialization code in the named assembly, so that
    /// assembly has to be kept in step with any change to these members.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateClientCsrResponse {
        /// <summary>
        /// With no name given in XmlElement, the element name defaults to the property name.
        /// Renaming returnval would stop it matching the reply.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is a structured HostProfileManagerConfigTaskList that the serializer builds from
    /// the child elements nested under returnval, rather than a flat value.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateConfigTaskListResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public HostProfileManagerConfigTaskList returnval { get; set; }
    };

    /// <summary>
    /// Like every _Task response in this file, this returns only a ManagedObjectReference and not
    /// the operation's finished result. The reply holds nothing beyond the reference itself.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateHostConfigTaskSpec_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Unlike GenerateConfigTaskListResponse, this returns a reference instead of the task list
    /// object, so the list cannot be read from this reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateHostProfileTaskList_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The result is a single CryptoKeyResult data object, filled from the nested elements of
    /// returnval.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateKeyResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public CryptoKeyResult returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only; no bundle content travels in this reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateLogBundles_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The result is carried as one string, stored as received.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GenerateSelfSignedClientCertResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// XmlElement on an array makes the serializer read repeated returnval elements directly under
    /// the response, with no wrapping element. For example, three sibling returnval elements become
    /// a three-item ManagedObjectReference array. An empty result appears on the wire as no
    /// returnval elements at all.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetAlarmResponse {
        /// <summary>
        /// The explicit name "returnval" must match the element name on the wire. IsNullable=false
        /// means null entries are not written out as nil elements.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public ManagedObjectReference[] returnval { get; set; }
    };

    /// <summary>
    /// Uses the same flattened array shape as GetAlarmResponse, but each repeated element is read
    /// as an AlarmState object instead of a reference.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetAlarmStateResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public AlarmState[] returnval { get; set; }
    };

    /// <summary>
    /// The lower-case class name is what the root element is matched against, so changing its
    /// casing would stop it binding to this reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class getClusterModeResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is one CustomizationSpecItem object built from the nested elements of returnval.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetCustomizationSpecResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public CustomizationSpecItem returnval { get; set; }
    };

    /// <summary>
    /// The result is a single KeyProviderId data object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetDefaultKmsClusterResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public KeyProviderId returnval { get; set; }
    };

    /// <summary>
    /// The result arrives as one string, with no decoding done here.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetPublicKeyResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is one ClusterResourceUsageSummary object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetResourceUsageResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ClusterResourceUsageSummary returnval { get; set; }
    };

    /// <summary>
    /// The result is one SiteInfo object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetSiteInfoResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public SiteInfo returnval { get; set; }
    };

    /// <summary>
    /// The result is one VchaClusterHealth object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetVchaClusterHealthResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VchaClusterHealth returnval { get; set; }
    };

    /// <summary>
    /// The root name is derived from the lower-case class name, which must match the reply element
    /// exactly.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class getVchaConfigResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VchaClusterConfigInfo returnval { get; set; }
    };

    /// <summary>
    /// The result arrives as one string and is not split into separate attributes here.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class GetVsanObjExtAttrsResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is a single boolean rather than an object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasMonitoredEntityResponse {
        /// <summary>
        /// Because bool is a value type, a reply that omits returnval leaves the property at false.
        /// An absent element and a false answer therefore cannot be told apart.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public bool returnval { get; set; }
    };

    /// <summary>
    /// Each repeated returnval element becomes one EntityPrivilege in document order, with no
    /// wrapping element.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasPrivilegeOnEntitiesResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public EntityPrivilege[] returnval { get; set; }
    };

    /// <summary>
    /// Each repeated returnval element is read as one bool, kept in document order. For example,
    /// two sibling returnval elements holding true and false become a two-item array in that order.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasPrivilegeOnEntityResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public bool[] returnval { get; set; }
    };

    /// <summary>
    /// The result is a single boolean, so a missing element reads as false.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasProviderResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public bool returnval { get; set; }
    };

    /// <summary>
    /// Has the same flattened EntityPrivilege array shape as HasPrivilegeOnEntitiesResponse, bound
    /// to a different reply element.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HasUserPrivilegeOnEntitiesResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public EntityPrivilege[] returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only; the cloned object itself is not part of this reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostCloneVStorageObject_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only, not the created disk.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostCreateDisk_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostDeleteVStorageObject_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostExtendDisk_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The result is one VirtualDiskVFlashCacheConfigInfo object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostGetVFlashModuleDefaultConfigResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VirtualDiskVFlashCacheConfigInfo returnval { get; set; }
    };

    /// <summary>
    /// The result arrives as one string.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostImageConfigGetAcceptanceResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is one HostImageProfileSummary object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostImageConfigGetProfileResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public HostImageProfileSummary returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostInflateDisk_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Each repeated returnval element becomes one ID entry in the array.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostListVStorageObjectResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public ID[] returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostReconcileDatastoreInventory_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Unlike the _Task responses, this carries the VStorageObject data directly in the reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRegisterDiskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VStorageObject returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRelocateVStorageObject_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// XmlElement gives no name here, so the element name defaults to the member name, returnval.
    /// The array is read from the same flattened, repeated elements as in the responses that name
    /// it explicitly.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRetrieveVStorageInfrastructureObjectPolicyResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public vslmInfrastructureObjectPolicy[] returnval { get; set; }
    };

    /// <summary>
    /// Each repeated returnval element becomes one KeyValue entry, so an empty set of metadata
    /// arrives as no returnval elements.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRetrieveVStorageObjectMetadataResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public KeyValue[] returnval { get; set; }
    };

    /// <summary>
    /// Returns a single value as a string, not a KeyValue pair.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRetrieveVStorageObjectMetadataValueResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public string returnval { get; set; }
    };

    /// <summary>
    /// The result is one VStorageObject object carried directly in the reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRetrieveVStorageObjectResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VStorageObject returnval { get; set; }
    };

    /// <summary>
    /// The result is one VStorageObjectStateInfo object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostRetrieveVStorageObjectStateResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VStorageObjectStateInfo returnval { get; set; }
    };

    /// <summary>
    /// Repeated returnval elements become an array of ManagedObjectReference entries, the same
    /// flattened shape as GetAlarmResponse.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostSpecGetUpdatedHostsResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public ManagedObjectReference[] returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostUpdateVStorageObjectMetadata_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostVStorageObjectCreateDiskFromSnapshot_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostVStorageObjectCreateSnapshot_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostVStorageObjectDeleteSnapshot_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The result is one VStorageObjectSnapshotInfo object, carried directly in the reply.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostVStorageObjectRetrieveSnapshotInfoResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public VStorageObjectSnapshotInfo returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HostVStorageObjectRevert_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Each repeated returnval element becomes one HttpNfcLeaseManifestEntry in document order.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HttpNfcLeaseGetManifestResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute("returnval", IsNullable=false)]
        public HttpNfcLeaseManifestEntry[] returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class HttpNfcLeasePullFromUrls_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The result is one UserSession object built from the nested elements of returnval.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ImpersonateUserResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public UserSession returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ImportCertificateForCAM_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Has no _Task suffix but still returns a ManagedObjectReference rather than a data object.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class ImportVAppResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class InflateDisk_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class InflateVirtualDisk_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// Returns a reference only.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class InitializeDisks_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };

    /// <summary>
    /// The lower-case class name sets the root element name, and like the other _Task responses
    /// this one carries only a reference.
    /// </summary>
    [SerializableAttribute()][DataContractAttribute()][XmlRootAttribute(Namespace="urn:vim25")][XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class initiateFailover_TaskResponse {
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=false)]
        public ManagedObjectReference returnval { get; set; }
    };
}
