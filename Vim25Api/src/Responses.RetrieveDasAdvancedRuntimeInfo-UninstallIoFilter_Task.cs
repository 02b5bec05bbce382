/*
 * Declares the XML response wrappers for a run of urn:vim25 replies, from
 * RetrieveDasAdvancedRuntimeInfo through UninstallIoFilter_Task. XmlSerializer maps a reply body
 * to the class whose root element name and namespace match exactly. The caller then reads the
 * result from that class's returnval property. Every class has the same layout: one root attribute
 * set and one returnval member bound to the returnval element. The types share no state and need
 * no call order. They differ only in the type of returnval, which is a single object, an array, a
 * ManagedObjectReference, or a long, bool or string.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// These attributes bind the RetrieveDasAdvancedRuntimeInfoResponse class to two serializers.
    /// XmlSerializer uses the root element name and the urn:vim25 namespace; DataContractSerializer
    /// uses the contract name. The XmlSerializerAssemblyAttribute points XmlSerializer at the
    /// pregenerated VimServiceClient.XmlSerializers assembly. That assembly is built from the shape
    /// of these members, so renaming the class, the property or its type means regenerating it too.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveDasAdvancedRuntimeInfoResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveDasAdvancedRuntimeInfoResponse")]
    public class RetrieveDasAdvancedRuntimeInfoResponse {
        /// <summary>
        /// Holds one ClusterDasAdvancedRuntimeInfo, read from the returnval child of the root. If
        /// the reply has no returnval element, the property stays at its default of null, so check
        /// it before reading its members.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ClusterDasAdvancedRuntimeInfo returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// XmlSerializer matches the root name RetrieveDescriptionResponse case-sensitively, together
    /// with the urn:vim25 namespace, and rejects a body that differs in either. The
    /// DataContractAttribute gives only a Name, so DataContractSerializer puts this contract in the
    /// default namespace derived from the CLR namespace Vim25Api, not in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveDescriptionResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveDescriptionResponse")]
    public class RetrieveDescriptionResponse {
        /// <summary>
        /// Holds a single ProfileDescription. The XmlElementAttribute fixes the XML name as
        /// returnval. The DataMemberAttribute has no Name, so its contract name comes from the
        /// property name: renaming the property would change the data-contract name but leave the
        /// XML element name unchanged.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ProfileDescription returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Follows the same pattern as the other wrappers, but returnval here is an array, which
    /// changes how the body is laid out on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveDiskPartitionInfoResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveDiskPartitionInfoResponse")]
    public class RetrieveDiskPartitionInfoResponse {
        /// <summary>
        /// Because the XmlElementAttribute is on an array property, XmlSerializer writes each
        /// HostDiskPartitionInfo as its own returnval element directly under the root, with no
        /// enclosing list element. For example, three partitions give three sibling returnval
        /// elements. A null array writes no returnval element at all.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public HostDiskPartitionInfo[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// SerializableAttribute marks the class for runtime serialization. That path stores the
    /// compiler-generated backing field of the auto-property, not the returnval element name used
    /// by the XML serializers.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveDynamicPassthroughInfoResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveDynamicPassthroughInfoResponse")]
    public class RetrieveDynamicPassthroughInfoResponse {
        /// <summary>
        /// Array of VirtualMachineDynamicPassthroughInfo, written as returnval siblings in array
        /// order. Order 0 is set on the only data member, so the data-contract layout has nothing
        /// to sort it against.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VirtualMachineDynamicPassthroughInfo[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Its shape is identical to RetrieveRolePermissionsResponse further down; only the root
    /// element name and contract name tell the two replies apart.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveEntityPermissionsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveEntityPermissionsResponse")]
    public class RetrieveEntityPermissionsResponse {
        /// <summary>
        /// Permission entries arrive as repeated returnval elements. Document order becomes array
        /// order, so index 0 holds the first returnval read.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public Permission[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds references rather than full objects, the same returnval type used by
    /// RetrieveObjectScheduledTaskResponse and RetrieveServiceProviderEntitiesResponse below.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveEntityScheduledTaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveEntityScheduledTaskResponse")]
    public class RetrieveEntityScheduledTaskResponse {
        /// <summary>
        /// An array of ManagedObjectReference, one per returnval element. A null array serializes
        /// to a root with no children.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// One of the wrappers whose returnval is a value type, which changes what a missing element
    /// looks like to the caller.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveFreeEpcMemoryResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveFreeEpcMemoryResponse")]
    public class RetrieveFreeEpcMemoryResponse {
        /// <summary>
        /// Because this is a long, XmlSerializer parses the returnval text as xs:long within
        /// System.Int64 range: the text 4096 becomes 4096L, and non-numeric text makes
        /// deserialization fail. If the element is missing, the property keeps its default of 0,
        /// which cannot be told apart from a reported zero.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public long returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The DataContract name repeats the XmlRoot name, so both serializers use the same type name
    /// for RetrieveHostUptimeResponse.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveHardwareUptimeResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveHardwareUptimeResponse")]
    public class RetrieveHardwareUptimeResponse {
        /// <summary>
        /// Follows the same rules as the other long result. A missing returnval leaves 0. A value
        /// past Int64 range fails to parse rather than wrapping around.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public long returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrieveHostAccessControlEntriesResponse root element in urn:vim25 to this class
    /// for XmlSerializer.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveHostAccessControlEntriesResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveHostAccessControlEntriesResponse")]
    public class RetrieveHostAccessControlEntriesResponse {
        /// <summary>
        /// HostAccessControlEntry items are read from the returnval children one at a time, in
        /// document order. If no returnval children are present, the result has no entries.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public HostAccessControlEntry[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// RetrieveHostCustomizationsForProfileResponse and RetrieveHostCustomizationsResponse share
    /// the same returnval type and layout. The root element name alone decides which class a reply
    /// body maps to.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveHostCustomizationsForProfileResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveHostCustomizationsForProfileResponse")]
    public class RetrieveHostCustomizationsForProfileResponse {
        /// <summary>
        /// Array of StructuredCustomizations, written as repeated returnval siblings. A null array
        /// gives an empty root element.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public StructuredCustomizations[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Uses the same attribute set as the other wrappers, with RetrieveHostCustomizationsResponse
    /// as both the XML root name and the contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveHostCustomizationsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveHostCustomizationsResponse")]
    public class RetrieveHostCustomizationsResponse {
        /// <summary>
        /// Has the same type as the previous returnval, so the same StructuredCustomizations
        /// handling works for items from either reply once unwrapped.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public StructuredCustomizations[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps a single structured object rather than a list.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveHostSpecificationResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveHostSpecificationResponse")]
    public class RetrieveHostSpecificationResponse {
        /// <summary>
        /// Holds one HostSpecification, or null when the reply body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public HostSpecification returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The pregenerated VimServiceClient.XmlSerializers assembly named here must also cover this
    /// type, since XmlSerializer is pointed at it.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveKmipServerCertResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveKmipServerCertResponse")]
    public class RetrieveKmipServerCertResponse {
        /// <summary>
        /// Holds a single CryptoManagerKmipServerCertInfo. Its fields come from that type's own
        /// mapping, not from this wrapper.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public CryptoManagerKmipServerCertInfo returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The first of the _Task-named wrappers in this file. Like all of them, its returnval is a
    /// single ManagedObjectReference.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveKmipServersStatus_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveKmipServersStatus_TaskResponse")]
    public class RetrieveKmipServersStatus_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference, unlike the array-typed reference results of the
        /// ScheduledTask wrappers. A missing returnval leaves it null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Mirrors RetrieveEntityScheduledTaskResponse exactly, apart from its root and contract names.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveObjectScheduledTaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveObjectScheduledTaskResponse")]
    public class RetrieveObjectScheduledTaskResponse {
        /// <summary>
        /// Array of references, one per returnval element, kept in document order.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Maps the RetrieveProductComponentsResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveProductComponentsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveProductComponentsResponse")]
    public class RetrieveProductComponentsResponse {
        /// <summary>
        /// ProductComponentInfo entries are written as repeated returnval siblings with no
        /// enclosing element, so a reader expecting a wrapping list element would not find them.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ProductComponentInfo[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Despite the similar name, its returnval shape differs from RetrievePropertiesResponse just
    /// below.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrievePropertiesExResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrievePropertiesExResponse")]
    public class RetrievePropertiesExResponse {
        /// <summary>
        /// Holds a single RetrieveResult, not the ObjectContent array used by
        /// RetrievePropertiesResponse, so the two replies cannot be read with the same code.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public RetrieveResult returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrievePropertiesResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrievePropertiesResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrievePropertiesResponse")]
    public class RetrievePropertiesResponse {
        /// <summary>
        /// ObjectContent items are written as repeated returnval elements; a null array writes
        /// none.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ObjectContent[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Has the same shape as RetrieveEntityPermissionsResponse; the two are kept apart only by root
    /// and contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveRolePermissionsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveRolePermissionsResponse")]
    public class RetrieveRolePermissionsResponse {
        /// <summary>
        /// Permission array, read one item per returnval child, in document order.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public Permission[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The only wrapper in this file whose returnval is a string.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveSelfSignedClientCertResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveSelfSignedClientCertResponse")]
    public class RetrieveSelfSignedClientCertResponse {
        /// <summary>
        /// An empty returnval element gives an empty string, while a missing one leaves null. Code
        /// that tests only for null will treat the empty case as a value.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public string returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Its DataContract name matches its XmlRoot name, so both serializers agree on the type's
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveServiceContentResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveServiceContentResponse")]
    public class RetrieveServiceContentResponse {
        /// <summary>
        /// Holds one ServiceContent, or null when the reply has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ServiceContent returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrieveServiceProviderEntitiesResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveServiceProviderEntitiesResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveServiceProviderEntitiesResponse")]
    public class RetrieveServiceProviderEntitiesResponse {
        /// <summary>
        /// ManagedObjectReference array, written as repeated returnval siblings; a null array
        /// writes none.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Sits next to RetrieveSnapshotInfoResponse below; despite the similar names, the two have
    /// different returnval types.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveSnapshotDetailsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveSnapshotDetailsResponse")]
    public class RetrieveSnapshotDetailsResponse {
        /// <summary>
        /// Holds a single VStorageObjectSnapshotDetails, or null if no returnval arrives.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VStorageObjectSnapshotDetails returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Same attribute layout as the details wrapper above, under its own root name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveSnapshotInfoResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveSnapshotInfoResponse")]
    public class RetrieveSnapshotInfoResponse {
        /// <summary>
        /// Holds a single VStorageObjectSnapshotInfo, a different type from the details result
        /// above, so the two replies are not interchangeable.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VStorageObjectSnapshotInfo returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrieveUserGroupsResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveUserGroupsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveUserGroupsResponse")]
    public class RetrieveUserGroupsResponse {
        /// <summary>
        /// UserSearchResult items, one per returnval child; array order follows element order.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public UserSearchResult[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// XmlSerializer maps a body to this class only if the root is exactly
    /// RetrieveVStorageInfrastructureObjectPolicyResponse.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveVStorageInfrastructureObjectPolicyResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveVStorageInfrastructureObjectPolicyResponse")]
    public class RetrieveVStorageInfrastructureObjectPolicyResponse {
        /// <summary>
        /// The element type is named vslmInfrastructureObjectPolicy, starting in lower case. The
        /// array is written as repeated returnval elements.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public vslmInfrastructureObjectPolicy[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrieveVStorageObjectAssociationsResponse root to this class, with a matching
    /// contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveVStorageObjectAssociationsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveVStorageObjectAssociationsResponse")]
    public class RetrieveVStorageObjectAssociationsResponse {
        /// <summary>
        /// VStorageObjectAssociations array; a null array gives an empty root.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VStorageObjectAssociations[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the RetrieveVStorageObjectResponse root in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveVStorageObjectResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveVStorageObjectResponse")]
    public class RetrieveVStorageObjectResponse {
        /// <summary>
        /// Holds a single VStorageObject, or null if no returnval arrives.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VStorageObject returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the RetrieveVStorageObjectStateResponse root in urn:vim25, with a matching contract
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RetrieveVStorageObjectStateResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RetrieveVStorageObjectStateResponse")]
    public class RetrieveVStorageObjectStateResponse {
        /// <summary>
        /// Holds a single VStorageObjectStateInfo; a missing element leaves null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public VStorageObjectStateInfo returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// RevertToCurrentSnapshot_TaskResponse and RevertToSnapshot_TaskResponse below have the same
    /// shape and differ only in their root and contract names.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RevertToCurrentSnapshot_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RevertToCurrentSnapshot_TaskResponse")]
    public class RevertToCurrentSnapshot_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference, or null when the body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Same layout as the wrapper above. Both the pregenerated serializer and the root name have to
    /// match this exact spelling.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RevertToSnapshot_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RevertToSnapshot_TaskResponse")]
    public class RevertToSnapshot_TaskResponse {
        /// <summary>
        /// Holds a single reference. The XML element name stays returnval because the
        /// XmlElementAttribute fixes it, whatever the property is called.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the RevertVStorageObject_TaskResponse root in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RevertVStorageObject_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RevertVStorageObject_TaskResponse")]
    public class RevertVStorageObject_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference, read from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds an array result rather than a reference, unlike the _Task-named wrappers around it.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("RunVsanPhysicalDiskDiagnosticsResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "RunVsanPhysicalDiskDiagnosticsResponse")]
    public class RunVsanPhysicalDiskDiagnosticsResponse {
        /// <summary>
        /// HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult items, written as repeated
        /// returnval siblings in document order.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[] returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// ScanHostPatchV2_TaskResponse and ScanHostPatch_TaskResponse have the same shape. The V2 in
    /// the root name is the only thing that separates them on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("ScanHostPatchV2_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "ScanHostPatchV2_TaskResponse")]
    public class ScanHostPatchV2_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference; a missing element leaves null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The root name here has no V2, so a body rooted at ScanHostPatchV2_TaskResponse maps to the
    /// class above, not to this one.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("ScanHostPatch_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "ScanHostPatch_TaskResponse")]
    public class ScanHostPatch_TaskResponse {
        /// <summary>
        /// Holds a single reference, the same as in the V2 wrapper.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// SearchDatastoreSubFolders_TaskResponse and SearchDatastore_TaskResponse below share the same
    /// layout and are told apart by root name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("SearchDatastoreSubFolders_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "SearchDatastoreSubFolders_TaskResponse")]
    public class SearchDatastoreSubFolders_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference, not a list of search results.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the SearchDatastore_TaskResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("SearchDatastore_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "SearchDatastore_TaskResponse")]
    public class SearchDatastore_TaskResponse {
        /// <summary>
        /// Holds a single reference, or null when the body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The only wrapper in this file whose returnval is a bool.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("SessionIsActiveResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "SessionIsActiveResponse")]
    public class SessionIsActiveResponse {
        /// <summary>
        /// XmlSerializer reads the text as xs:boolean: true or 1 give true, and false or 0 give
        /// false. A missing returnval leaves false, which looks the same as an explicit false.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public bool returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The root name setClusterMode_TaskResponse starts in lower case, and XmlSerializer matches
    /// names case-sensitively, so a root spelled SetClusterMode_TaskResponse would not map here. If
    /// the class is renamed to .NET casing, the XmlRoot and DataContract names must stay as they
    /// are.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("setClusterMode_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "setClusterMode_TaskResponse")]
    public class setClusterMode_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the ShrinkVirtualDisk_TaskResponse root in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("ShrinkVirtualDisk_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "ShrinkVirtualDisk_TaskResponse")]
    public class ShrinkVirtualDisk_TaskResponse {
        /// <summary>
        /// Holds a single reference; a missing element leaves null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the ShutdownHost_TaskResponse root to this class, with a matching contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("ShutdownHost_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "ShutdownHost_TaskResponse")]
    public class ShutdownHost_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Same single-reference layout, under the StageHostPatch_TaskResponse root.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StageHostPatch_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StageHostPatch_TaskResponse")]
    public class StageHostPatch_TaskResponse {
        /// <summary>
        /// Holds a single reference, read from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Its DataContractAttribute, like the others, has no Namespace, so the contract sits in the
    /// default namespace derived from Vim25Api rather than in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StampAllRulesWithUuid_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StampAllRulesWithUuid_TaskResponse")]
    public class StampAllRulesWithUuid_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the StartGuestNetwork_TaskResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StartGuestNetwork_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StartGuestNetwork_TaskResponse")]
    public class StartGuestNetwork_TaskResponse {
        /// <summary>
        /// Holds a single reference; null when the body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Breaks the pattern of the wrappers around it: there is no _Task in its name, and its
    /// returnval is a long.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StartProgramInGuestResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StartProgramInGuestResponse")]
    public class StartProgramInGuestResponse {
        /// <summary>
        /// Parsed as xs:long. A missing element leaves 0, which looks the same as a returned 0, and
        /// text outside Int64 range fails to parse.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public long returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// StartRecording_TaskResponse and StopRecording_TaskResponse below have the same shape and
    /// differ only in root and contract names.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StartRecording_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StartRecording_TaskResponse")]
    public class StartRecording_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// StartReplaying_TaskResponse and StopReplaying_TaskResponse further down follow the same
    /// paired pattern.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StartReplaying_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StartReplaying_TaskResponse")]
    public class StartReplaying_TaskResponse {
        /// <summary>
        /// Holds a single reference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the StopRecording_TaskResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StopRecording_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StopRecording_TaskResponse")]
    public class StopRecording_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference; a missing element leaves null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the StopReplaying_TaskResponse root to this class, with a matching contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("StopReplaying_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "StopReplaying_TaskResponse")]
    public class StopReplaying_TaskResponse {
        /// <summary>
        /// Holds a single reference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// SuspendVApp_TaskResponse and SuspendVM_TaskResponse below share the same layout and are told
    /// apart by root name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("SuspendVApp_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "SuspendVApp_TaskResponse")]
    public class SuspendVApp_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference, read from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the SuspendVM_TaskResponse root in urn:vim25.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("SuspendVM_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "SuspendVM_TaskResponse")]
    public class SuspendVM_TaskResponse {
        /// <summary>
        /// Holds a single reference; null when the body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the TerminateFaultTolerantVM_TaskResponse root to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("TerminateFaultTolerantVM_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "TerminateFaultTolerantVM_TaskResponse")]
    public class TerminateFaultTolerantVM_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// TurnDiskLocatorLedOff_TaskResponse and TurnDiskLocatorLedOn_TaskResponse below differ only
    /// in the Off and On parts of their root and contract names.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("TurnDiskLocatorLedOff_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "TurnDiskLocatorLedOff_TaskResponse")]
    public class TurnDiskLocatorLedOff_TaskResponse {
        /// <summary>
        /// Holds a single reference, read from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Same single-reference layout as the Off wrapper above, under the On root name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("TurnDiskLocatorLedOn_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "TurnDiskLocatorLedOn_TaskResponse")]
    public class TurnDiskLocatorLedOn_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference; a missing element leaves null.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Binds the TurnOffFaultToleranceForVM_TaskResponse root in urn:vim25 to this class.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("TurnOffFaultToleranceForVM_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "TurnOffFaultToleranceForVM_TaskResponse")]
    public class TurnOffFaultToleranceForVM_TaskResponse {
        /// <summary>
        /// Holds a single reference.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the UninstallHostPatch_TaskResponse root, with a matching contract name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("UninstallHostPatch_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "UninstallHostPatch_TaskResponse")]
    public class UninstallHostPatch_TaskResponse {
        /// <summary>
        /// Holds one ManagedObjectReference from the returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}

namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    using System.Runtime.Serialization;

    /// <summary>
    /// The last wrapper in this file, with the same single-reference layout under the
    /// UninstallIoFilter_TaskResponse root.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(@"VimServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute("UninstallIoFilter_TaskResponse", Namespace = "urn:vim25")]
    [System.SerializableAttribute()]
    [DataContractAttribute(Name = "UninstallIoFilter_TaskResponse")]
    public class UninstallIoFilter_TaskResponse {
        /// <summary>
        /// Holds a single ManagedObjectReference, or null when the body has no returnval child.
        /// </summary>
        [XmlElementAttribute("returnval")]
        [DataMemberAttribute(Order=0)]
        public ManagedObjectReference returnval { get; set; }
    }
}
