/*
 * Declares request wrappers that XML-serialize as top-level elements in the urn:vim25 namespace,
 * each an empty subclass of a matching request type. The wrappers add no members: every payload
 * value lives in the base request type. Each one adds only serialization attributes and a public
 * parameterless constructor. XmlRootAttribute gives no ElementName, so the root element takes the
 * class name. XmlSerializerAssemblyAttribute points XmlSerializer at pre-built serializers in
 * VimServiceClient.XmlSerializers. The wrappers share no state, and the only order of use is to
 * construct an instance, set any inherited members, then serialize it.
 */
namespace Vim25Api {
    /// <summary>
    /// Because XmlRoot sets no ElementName, the root element is named
    /// QueryDatastorePerformanceSummary after the class. Renaming the class therefore changes the
    /// element name on the wire, and the VimServiceClient.XmlSerializers assembly would have to be
    /// rebuilt to match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDatastorePerformanceSummary : Vim25Api.QueryDatastorePerformanceSummaryRequestType {
        
        /// <summary>
        /// XmlSerializer creates instances through this public parameterless constructor when it
        /// reads XML. The empty body leaves every member inherited from
        /// QueryDatastorePerformanceSummaryRequestType at its default.
        /// </summary>
        public QueryDatastorePerformanceSummary() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Adds nothing to QueryDateTimeRequestType except root-element metadata. The serialized form
    /// is the base type's members wrapped in a QueryDateTime element in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDateTime : Vim25Api.QueryDateTimeRequestType {
        
        /// <summary>
        /// Stays public and parameterless because XmlSerializer cannot build the type without such
        /// a constructor. Callers fill in request values afterwards through inherited members.
        /// </summary>
        public QueryDateTime() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// SerializableAttribute marks the type for runtime serialization, and DataContractAttribute
    /// opts it into data-contract serialization. For XML, the root element is QueryDescriptions in
    /// urn:vim25, and its content comes from QueryDescriptionsRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDescriptions : Vim25Api.QueryDescriptionsRequestType {
        
        /// <summary>
        /// Sets nothing, so a fresh instance serializes with base-type defaults until the caller
        /// assigns values.
        /// </summary>
        public QueryDescriptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The element is QueryDisksForVsan in urn:vim25. Changing the Namespace string changes the
    /// root element's namespace, and the pre-built serializer assembly would need to be
    /// regenerated.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDisksForVsan : Vim25Api.QueryDisksForVsanRequestType {
        
        /// <summary>
        /// Required by XmlSerializer for deserialization; it leaves the members of
        /// QueryDisksForVsanRequestType at their defaults.
        /// </summary>
        public QueryDisksForVsan() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryDisksUsingFilterRequestType so that it can stand as the top-level urn:vim25
    /// element QueryDisksUsingFilter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDisksUsingFilter : Vim25Api.QueryDisksUsingFilterRequestType {
        
        /// <summary>
        /// A parameterless public constructor lets XmlSerializer create the object; no state is set
        /// here.
        /// </summary>
        public QueryDisksUsingFilter() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element name QueryDvsByUuid comes from the class name, not from the base type
    /// QueryDvsByUuidRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsByUuid : Vim25Api.QueryDvsByUuidRequestType {
        
        /// <summary>
        /// The empty body means the base request fields start at their defaults; the caller sets
        /// them before sending.
        /// </summary>
        public QueryDvsByUuid() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryDvsCheckCompatibilityRequestType a urn:vim25 root element named
    /// QueryDvsCheckCompatibility; the wrapper carries no data of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsCheckCompatibility : Vim25Api.QueryDvsCheckCompatibilityRequestType {
        
        /// <summary>
        /// Exists for XmlSerializer, which needs a public no-argument constructor to materialize
        /// the element when reading.
        /// </summary>
        public QueryDvsCheckCompatibility() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The serialized root is QueryDvsCompatibleHostSpec in urn:vim25, and all child content is
    /// defined by QueryDvsCompatibleHostSpecRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsCompatibleHostSpec : Vim25Api.QueryDvsCompatibleHostSpecRequestType {
        
        /// <summary>
        /// No initialization happens here, so inherited members keep their default values until
        /// they are assigned.
        /// </summary>
        public QueryDvsCompatibleHostSpec() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryDvsConfigTarget tracks the class name; the XmlSerializer code for this
    /// type is loaded from VimServiceClient.XmlSerializers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsConfigTarget : Vim25Api.QueryDvsConfigTargetRequestType {
        
        /// <summary>
        /// Public parameterless constructor, so the serializer can construct the wrapper without
        /// arguments.
        /// </summary>
        public QueryDvsConfigTarget() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Marks QueryDvsFeatureCapability as a top-level urn:vim25 element whose body is the members
    /// of QueryDvsFeatureCapabilityRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryDvsFeatureCapability : Vim25Api.QueryDvsFeatureCapabilityRequestType {
        
        /// <summary>
        /// Leaves every inherited value at its default; XmlSerializer relies on this constructor
        /// when it deserializes.
        /// </summary>
        public QueryDvsFeatureCapability() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryEvents in urn:vim25, and QueryEventsRequestType supplies the
    /// content.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryEvents : Vim25Api.QueryEventsRequestType {
        
        /// <summary>
        /// The constructor does nothing beyond base construction, so the request fields start out
        /// unset.
        /// </summary>
        public QueryEvents() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryExpressionMetadataRequestType under the root element QueryExpressionMetadata;
    /// renaming the class would rename that element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryExpressionMetadata : Vim25Api.QueryExpressionMetadataRequestType {
        
        /// <summary>
        /// Needed by XmlSerializer, which instantiates types through a public parameterless
        /// constructor.
        /// </summary>
        public QueryExpressionMetadata() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The XmlRoot metadata makes QueryExtensionIpAllocationUsage serializable as a standalone
    /// urn:vim25 document element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryExtensionIpAllocationUsage : Vim25Api.QueryExtensionIpAllocationUsageRequestType {
        
        /// <summary>
        /// Empty body, so base members of QueryExtensionIpAllocationUsageRequestType start at their
        /// defaults.
        /// </summary>
        public QueryExtensionIpAllocationUsage() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryFaultToleranceCompatibility wraps
    /// QueryFaultToleranceCompatibilityRequestType, a different base type from the Ex wrapper that
    /// follows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFaultToleranceCompatibility : Vim25Api.QueryFaultToleranceCompatibilityRequestType {
        
        /// <summary>
        /// Public and argument-free so that the serializer can create the object while reading XML.
        /// </summary>
        public QueryFaultToleranceCompatibility() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// QueryFaultToleranceCompatibilityEx gets its own root element name and its own base type,
    /// QueryFaultToleranceCompatibilityExRequestType. Instances of the two Ex and non-Ex wrappers
    /// are therefore not interchangeable.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFaultToleranceCompatibilityEx : Vim25Api.QueryFaultToleranceCompatibilityExRequestType {
        
        /// <summary>
        /// Sets nothing; callers assign inherited members before serialization.
        /// </summary>
        public QueryFaultToleranceCompatibilityEx() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The urn:vim25 root element QueryFilterEntities carries whatever members
    /// QueryFilterEntitiesRequestType declares.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterEntities : Vim25Api.QueryFilterEntitiesRequestType {
        
        /// <summary>
        /// XmlSerializer needs this constructor; no field is initialized here.
        /// </summary>
        public QueryFilterEntities() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Class-derived root name QueryFilterInfoIds, with serializers taken from the
    /// VimServiceClient.XmlSerializers assembly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterInfoIds : Vim25Api.QueryFilterInfoIdsRequestType {
        
        /// <summary>
        /// Leaves the base request values at their defaults until they are set.
        /// </summary>
        public QueryFilterInfoIds() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryFilterListRequestType a top-level element named QueryFilterList in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterList : Vim25Api.QueryFilterListRequestType {
        
        /// <summary>
        /// A public parameterless constructor, required for XmlSerializer deserialization.
        /// </summary>
        public QueryFilterList() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryFilterName; the wrapper declares no members, so all content comes
    /// from QueryFilterNameRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFilterName : Vim25Api.QueryFilterNameRequestType {
        
        /// <summary>
        /// No initialization; a new instance serializes with base defaults.
        /// </summary>
        public QueryFilterName() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element name QueryFirmwareConfigUploadURL keeps the class's exact casing, because
    /// XmlRoot takes the type name verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryFirmwareConfigUploadURL : Vim25Api.QueryFirmwareConfigUploadURLRequestType {
        
        /// <summary>
        /// Required so that the serializer can construct the type without arguments.
        /// </summary>
        public QueryFirmwareConfigUploadURL() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryHealthUpdateInfosRequestType as the urn:vim25 root element
    /// QueryHealthUpdateInfos.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHealthUpdateInfos : Vim25Api.QueryHealthUpdateInfosRequestType {
        
        /// <summary>
        /// Empty body; inherited members start at their defaults.
        /// </summary>
        public QueryHealthUpdateInfos() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryHealthUpdates differs from QueryHealthUpdateInfos above in both its
    /// element name and its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHealthUpdates : Vim25Api.QueryHealthUpdatesRequestType {
        
        /// <summary>
        /// Public parameterless constructor, used by XmlSerializer when it reads this element.
        /// </summary>
        public QueryHealthUpdates() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Makes QueryHostConnectionInfo a standalone urn:vim25 element backed by
    /// QueryHostConnectionInfoRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostConnectionInfo : Vim25Api.QueryHostConnectionInfoRequestType {
        
        /// <summary>
        /// Sets no state, so values must be assigned through the inherited members.
        /// </summary>
        public QueryHostConnectionInfo() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The class name, and so the root element, is QueryHostPatch_Task. The base type is
    /// QueryHostPatchRequestType, without the _Task suffix. The element name on the wire includes
    /// the suffix because it comes from this class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostPatch_Task : Vim25Api.QueryHostPatchRequestType {
        
        /// <summary>
        /// XmlSerializer builds the wrapper through this constructor; the base fields keep their
        /// defaults.
        /// </summary>
        public QueryHostPatch_Task() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryHostProfileMetadata in urn:vim25, with content from
    /// QueryHostProfileMetadataRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostProfileMetadata : Vim25Api.QueryHostProfileMetadataRequestType {
        
        /// <summary>
        /// A no-argument public constructor, which serializer-driven creation requires.
        /// </summary>
        public QueryHostProfileMetadata() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryHostStatusRequestType the root element name QueryHostStatus.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostStatus : Vim25Api.QueryHostStatusRequestType {
        
        /// <summary>
        /// Empty body; request values are left unset until the caller assigns them.
        /// </summary>
        public QueryHostStatus() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryHostsWithAttachedLun in urn:vim25; the wrapper itself adds no fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryHostsWithAttachedLun : Vim25Api.QueryHostsWithAttachedLunRequestType {
        
        /// <summary>
        /// Needed for XmlSerializer instantiation; no initialization occurs here.
        /// </summary>
        public QueryHostsWithAttachedLun() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Root element QueryIoFilterInfo, with the payload defined by QueryIoFilterInfoRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryIoFilterInfo : Vim25Api.QueryIoFilterInfoRequestType {
        
        /// <summary>
        /// Public and parameterless, so that deserialization can create the object.
        /// </summary>
        public QueryIoFilterInfo() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// QueryIoFilterIssues becomes a top-level urn:vim25 element through XmlRoot, using the class
    /// name as the element name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryIoFilterIssues : Vim25Api.QueryIoFilterIssuesRequestType {
        
        /// <summary>
        /// Leaves the inherited members of QueryIoFilterIssuesRequestType at their defaults.
        /// </summary>
        public QueryIoFilterIssues() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryIORMConfigOption keeps the class's mixed casing exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryIORMConfigOption : Vim25Api.QueryIORMConfigOptionRequestType {
        
        /// <summary>
        /// The serializer requires this argument-free constructor.
        /// </summary>
        public QueryIORMConfigOption() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryIPAllocationsRequestType under the element QueryIPAllocations in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryIPAllocations : Vim25Api.QueryIPAllocationsRequestType {
        
        /// <summary>
        /// Sets nothing; a new instance holds only base defaults.
        /// </summary>
        public QueryIPAllocations() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryIpPools differs in casing from QueryIPAllocations above, and each name
    /// follows its own class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryIpPools : Vim25Api.QueryIpPoolsRequestType {
        
        /// <summary>
        /// Required by XmlSerializer for creating instances while it reads.
        /// </summary>
        public QueryIpPools() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as the urn:vim25 element QueryLicenseSourceAvailability, carrying the members of
    /// its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryLicenseSourceAvailability : Vim25Api.QueryLicenseSourceAvailabilityRequestType {
        
        /// <summary>
        /// Empty constructor; callers populate the inherited members afterwards.
        /// </summary>
        public QueryLicenseSourceAvailability() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryLicenseUsage, from the class name; the content comes from
    /// QueryLicenseUsageRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryLicenseUsage : Vim25Api.QueryLicenseUsageRequestType {
        
        /// <summary>
        /// Public parameterless constructor for serializer use.
        /// </summary>
        public QueryLicenseUsage() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryLockdownExceptionsRequestType a top-level element named QueryLockdownExceptions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryLockdownExceptions : Vim25Api.QueryLockdownExceptionsRequestType {
        
        /// <summary>
        /// No state is set, so base fields keep their default values.
        /// </summary>
        public QueryLockdownExceptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryManagedBy lives in urn:vim25, and its serializer comes from
    /// VimServiceClient.XmlSerializers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryManagedBy : Vim25Api.QueryManagedByRequestType {
        
        /// <summary>
        /// Lets XmlSerializer create the wrapper without arguments.
        /// </summary>
        public QueryManagedBy() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryMemoryOverheadRequestType as QueryMemoryOverhead. The Ex wrapper below uses a
    /// separate element and a separate base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryMemoryOverhead : Vim25Api.QueryMemoryOverheadRequestType {
        
        /// <summary>
        /// Empty body; inherited request values start at their defaults.
        /// </summary>
        public QueryMemoryOverhead() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryMemoryOverheadEx, backed by QueryMemoryOverheadExRequestType rather
    /// than the non-Ex base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryMemoryOverheadEx : Vim25Api.QueryMemoryOverheadExRequestType {
        
        /// <summary>
        /// XmlSerializer needs this public no-argument constructor.
        /// </summary>
        public QueryMemoryOverheadEx() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryMigrationDependencies in urn:vim25; the wrapper declares no members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryMigrationDependencies : Vim25Api.QueryMigrationDependenciesRequestType {
        
        /// <summary>
        /// No initialization; the caller sets the base fields.
        /// </summary>
        public QueryMigrationDependencies() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryModules carries the content of QueryModulesRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryModules : Vim25Api.QueryModulesRequestType {
        
        /// <summary>
        /// A public parameterless constructor, needed for deserialization.
        /// </summary>
        public QueryModules() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Makes QueryMonitoredEntities a standalone urn:vim25 element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryMonitoredEntities : Vim25Api.QueryMonitoredEntitiesRequestType {
        
        /// <summary>
        /// Leaves the members of QueryMonitoredEntitiesRequestType at their defaults.
        /// </summary>
        public QueryMonitoredEntities() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Root element QueryNetConfig, whose name is taken directly from the class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryNetConfig : Vim25Api.QueryNetConfigRequestType {
        
        /// <summary>
        /// Required by the serializer; the body is intentionally empty of state.
        /// </summary>
        public QueryNetConfig() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryNetworkHintRequestType under the urn:vim25 element QueryNetworkHint.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryNetworkHint : Vim25Api.QueryNetworkHintRequestType {
        
        /// <summary>
        /// Sets nothing, so request values come only from later assignment.
        /// </summary>
        public QueryNetworkHint() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryNFSUser keeps the class's uppercase run exactly.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryNFSUser : Vim25Api.QueryNFSUserRequestType {
        
        /// <summary>
        /// An argument-free public constructor for XmlSerializer.
        /// </summary>
        public QueryNFSUser() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryObjectsOnPhysicalVsanDisk, with content defined by its base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryObjectsOnPhysicalVsanDisk : Vim25Api.QueryObjectsOnPhysicalVsanDiskRequestType {
        
        /// <summary>
        /// Empty body; base members start at their defaults.
        /// </summary>
        public QueryObjectsOnPhysicalVsanDisk() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryOptions is in urn:vim25 and is backed by QueryOptionsRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryOptions : Vim25Api.QueryOptionsRequestType {
        
        /// <summary>
        /// Needed so that the serializer can construct instances.
        /// </summary>
        public QueryOptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryPartitionCreateDescRequestType the top-level element name
    /// QueryPartitionCreateDesc.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPartitionCreateDesc : Vim25Api.QueryPartitionCreateDescRequestType {
        
        /// <summary>
        /// No fields are set here; a new object carries base defaults.
        /// </summary>
        public QueryPartitionCreateDesc() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryPartitionCreateOptions is distinct from QueryPartitionCreateDesc
    /// above, and each has its own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPartitionCreateOptions : Vim25Api.QueryPartitionCreateOptionsRequestType {
        
        /// <summary>
        /// Public parameterless constructor used during deserialization.
        /// </summary>
        public QueryPartitionCreateOptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as the urn:vim25 element QueryPathSelectionPolicyOptions.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPathSelectionPolicyOptions : Vim25Api.QueryPathSelectionPolicyOptionsRequestType {
        
        /// <summary>
        /// Leaves inherited values at their defaults until they are assigned.
        /// </summary>
        public QueryPathSelectionPolicyOptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryPerf wraps QueryPerfRequestType. Several related wrappers follow, each
    /// with its own element name and its own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPerf : Vim25Api.QueryPerfRequestType {
        
        /// <summary>
        /// Required by XmlSerializer; nothing is initialized.
        /// </summary>
        public QueryPerf() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryPerfComposite, backed by QueryPerfCompositeRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPerfComposite : Vim25Api.QueryPerfCompositeRequestType {
        
        /// <summary>
        /// Empty body, so the request fields start unset.
        /// </summary>
        public QueryPerfComposite() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryPerfCounter in urn:vim25; the class adds no members to its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPerfCounter : Vim25Api.QueryPerfCounterRequestType {
        
        /// <summary>
        /// An argument-free constructor for serializer-driven creation.
        /// </summary>
        public QueryPerfCounter() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryPerfCounterByLevel has a separate base type from QueryPerfCounter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPerfCounterByLevel : Vim25Api.QueryPerfCounterByLevelRequestType {
        
        /// <summary>
        /// No state is set; the caller supplies values through inherited members.
        /// </summary>
        public QueryPerfCounterByLevel() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryPerfProviderSummaryRequestType as the top-level element QueryPerfProviderSummary.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPerfProviderSummary : Vim25Api.QueryPerfProviderSummaryRequestType {
        
        /// <summary>
        /// Public parameterless constructor, needed for XmlSerializer.
        /// </summary>
        public QueryPerfProviderSummary() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryPhysicalVsanDisks, in the same urn:vim25 namespace as the other
    /// wrappers in this file.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPhysicalVsanDisks : Vim25Api.QueryPhysicalVsanDisksRequestType {
        
        /// <summary>
        /// Leaves base members at their defaults.
        /// </summary>
        public QueryPhysicalVsanDisks() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryPnicStatus, with its payload taken from QueryPnicStatusRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPnicStatus : Vim25Api.QueryPnicStatusRequestType {
        
        /// <summary>
        /// Required by the serializer for creating instances; the body does nothing.
        /// </summary>
        public QueryPnicStatus() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryPolicyMetadata follows the class name, and the serializer is loaded
    /// from VimServiceClient.XmlSerializers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryPolicyMetadata : Vim25Api.QueryPolicyMetadataRequestType {
        
        /// <summary>
        /// Empty body; inherited members start at their defaults.
        /// </summary>
        public QueryPolicyMetadata() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Makes QueryProductLockerLocation a top-level urn:vim25 element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryProductLockerLocation : Vim25Api.QueryProductLockerLocationRequestType {
        
        /// <summary>
        /// A public no-argument constructor for XmlSerializer.
        /// </summary>
        public QueryProductLockerLocation() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryProfileStructure, backed by QueryProfileStructureRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryProfileStructure : Vim25Api.QueryProfileStructureRequestType {
        
        /// <summary>
        /// Sets no fields, so base values must be assigned before sending.
        /// </summary>
        public QueryProfileStructure() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryProviderListRequestType under the element QueryProviderList.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryProviderList : Vim25Api.QueryProviderListRequestType {
        
        /// <summary>
        /// Needed for deserialization; nothing is initialized.
        /// </summary>
        public QueryProviderList() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryProviderName, which is separate from QueryProviderList and has its
    /// own base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryProviderName : Vim25Api.QueryProviderNameRequestType {
        
        /// <summary>
        /// Public parameterless constructor; base defaults apply.
        /// </summary>
        public QueryProviderName() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryResourceConfigOption in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryResourceConfigOption : Vim25Api.QueryResourceConfigOptionRequestType {
        
        /// <summary>
        /// Empty body; the members of QueryResourceConfigOptionRequestType start at their defaults.
        /// </summary>
        public QueryResourceConfigOption() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryServiceList carries whatever its base request type declares.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryServiceList : Vim25Api.QueryServiceListRequestType {
        
        /// <summary>
        /// Required by XmlSerializer to construct the wrapper.
        /// </summary>
        public QueryServiceList() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Gives QueryStorageArrayTypePolicyOptionsRequestType a top-level element of the same name
    /// without the RequestType suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryStorageArrayTypePolicyOptions : Vim25Api.QueryStorageArrayTypePolicyOptionsRequestType {
        
        /// <summary>
        /// No initialization; the caller sets inherited values.
        /// </summary>
        public QueryStorageArrayTypePolicyOptions() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QuerySupportedFeatures in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QuerySupportedFeatures : Vim25Api.QuerySupportedFeaturesRequestType {
        
        /// <summary>
        /// An argument-free public constructor for the serializer.
        /// </summary>
        public QuerySupportedFeatures() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QuerySyncingVsanObjects; the class adds only attributes to its base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QuerySyncingVsanObjects : Vim25Api.QuerySyncingVsanObjectsRequestType {
        
        /// <summary>
        /// Leaves base fields at their defaults.
        /// </summary>
        public QuerySyncingVsanObjects() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QuerySystemUsers, backed by QuerySystemUsersRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QuerySystemUsers : Vim25Api.QuerySystemUsersRequestType {
        
        /// <summary>
        /// Needed for XmlSerializer instantiation; the body is empty.
        /// </summary>
        public QuerySystemUsers() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryTargetCapabilitiesRequestType as the urn:vim25 element QueryTargetCapabilities.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryTargetCapabilities : Vim25Api.QueryTargetCapabilitiesRequestType {
        
        /// <summary>
        /// Sets nothing; request values come from later assignment.
        /// </summary>
        public QueryTargetCapabilities() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryTpmAttestationReport is named from the class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryTpmAttestationReport : Vim25Api.QueryTpmAttestationReportRequestType {
        
        /// <summary>
        /// Public parameterless constructor used by the serializer.
        /// </summary>
        public QueryTpmAttestationReport() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryUnmonitoredHosts, with content from its base request type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryUnmonitoredHosts : Vim25Api.QueryUnmonitoredHostsRequestType {
        
        /// <summary>
        /// Empty body; inherited members keep their defaults.
        /// </summary>
        public QueryUnmonitoredHosts() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryUnownedFiles in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryUnownedFiles : Vim25Api.QueryUnownedFilesRequestType {
        
        /// <summary>
        /// Required for deserialization; no state is set.
        /// </summary>
        public QueryUnownedFiles() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// QueryUnresolvedVmfsVolume, in the singular, has its own element name and base type, separate
    /// from the plural wrapper that follows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryUnresolvedVmfsVolume : Vim25Api.QueryUnresolvedVmfsVolumeRequestType {
        
        /// <summary>
        /// Leaves the members of QueryUnresolvedVmfsVolumeRequestType at their defaults.
        /// </summary>
        public QueryUnresolvedVmfsVolume() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element QueryUnresolvedVmfsVolumes is backed by
    /// QueryUnresolvedVmfsVolumesRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryUnresolvedVmfsVolumes : Vim25Api.QueryUnresolvedVmfsVolumesRequestType {
        
        /// <summary>
        /// Public no-argument constructor for XmlSerializer.
        /// </summary>
        public QueryUnresolvedVmfsVolumes() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryUsedVlanIdInDvs in urn:vim25.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryUsedVlanIdInDvs : Vim25Api.QueryUsedVlanIdInDvsRequestType {
        
        /// <summary>
        /// Empty body; base request values start unset.
        /// </summary>
        public QueryUsedVlanIdInDvs() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Wraps QueryVirtualDiskFragmentationRequestType under the element
    /// QueryVirtualDiskFragmentation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskFragmentation : Vim25Api.QueryVirtualDiskFragmentationRequestType {
        
        /// <summary>
        /// Needed by the serializer; nothing is initialized.
        /// </summary>
        public QueryVirtualDiskFragmentation() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// The root element is QueryVirtualDiskGeometry, taken from the class name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskGeometry : Vim25Api.QueryVirtualDiskGeometryRequestType {
        
        /// <summary>
        /// Sets no fields, so inherited values default until they are assigned.
        /// </summary>
        public QueryVirtualDiskGeometry() {
        }
    }
}
namespace Vim25Api {
    /// <summary>
    /// Serializes as QueryVirtualDiskUuid in urn:vim25, with its content defined by
    /// QueryVirtualDiskUuidRequestType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="VimServiceClient.XmlSerializers")]
    public class QueryVirtualDiskUuid : Vim25Api.QueryVirtualDiskUuidRequestType {
        
        /// <summary>
        /// Public parameterless constructor that XmlSerializer uses; the base members keep their
        /// defaults.
        /// </summary>
        public QueryVirtualDiskUuid() {
        }
    }
}
