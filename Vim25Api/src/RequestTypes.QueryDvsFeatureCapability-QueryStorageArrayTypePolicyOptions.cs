/*
 * Holds the request payloads for a series of urn:vim25 query calls, with one plain class per call
 * and each class storing only the values that call sends. Every class has a _this reference, and
 * 43 of the 55 add one to three typed arguments. None has logic beyond storing values, apart from
 * two ShouldSerialize methods. XmlSerializer reads the XmlType and XmlElement attributes and
 * writes each instance in the urn:vim25 namespace, naming each child element exactly after its
 * property. DataContractSerializer reads the DataContract and DataMember attributes instead, so
 * the two serializers can produce different element order and null handling from the same object.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds _this and switchProductSpec for one request, and has no explicit base, which is
    /// equivalent to the ": object" on the other classes. The XmlType attribute fixes the XML type
    /// name and namespace independently of the CLR class name, so renaming the class leaves
    /// XmlSerializer output unchanged. DataContractSerializer would still see a new contract name,
    /// because the DataContract attribute sets no Name and so falls back to the class name.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryDvsFeatureCapabilityRequestType", Namespace="urn:vim25")]
    public class QueryDvsFeatureCapabilityRequestType
    {
        
        /// <summary>
        /// Only the public property carries DataMember, so DataContractSerializer never touches
        /// this private field. The Serializable attribute makes field-based formatters such as
        /// BinaryFormatter store the field directly.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        private DistributedVirtualSwitchProductSpec switchProductSpecField;
        
        /// <summary>
        /// XmlElement with no name argument writes this property as an element called _this, taking
        /// the property name verbatim, so renaming the property changes the wire element name. A
        /// null reference is left out of the XmlSerializer output rather than written as an empty
        /// element.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// The element name is the property name here too. Because a null spec writes no element,
        /// an instance with only _this set serializes under XmlSerializer to a single _this child.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public DistributedVirtualSwitchProductSpec switchProductSpec
        {
            get
            {
                return this.switchProductSpecField;
            }
            set
            {
                this.switchProductSpecField = value;
            }
        }
    }
  

    /// <summary>
    /// Pairs _this with an EventFilterSpec under the XML type name QueryEventsRequestType. The
    /// filter is written as a nested element using whatever XML mapping EventFilterSpec itself
    /// declares, and nothing in this class inspects it.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryEventsRequestType", Namespace="urn:vim25")]
    public class QueryEventsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private EventFilterSpec filterField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// When filter is null, XmlSerializer omits the filter element entirely.
        /// DataContractSerializer instead writes a nil element, because DataMember keeps its
        /// default EmitDefaultValue of true; the same split applies to every reference member in
        /// this namespace.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public EventFilterSpec filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }
    }

    /// <summary>
    /// Carries a string array, expressionName, and a second reference, profile, besides _this. Both
    /// are optional as far as the serializers go, since XmlSerializer writes no element for a null
    /// member.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryExpressionMetadataRequestType", Namespace="urn:vim25")]
    public class QueryExpressionMetadataRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] expressionNameField;
        
        private ManagedObjectReference profileField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// An array marked with XmlElement is written flat. For example, expressionName = {"a",
        /// "b"} becomes two sibling expressionName elements holding a and b, with no wrapping
        /// element, and a null or zero-length array writes nothing. Without the attribute,
        /// XmlSerializer would wrap the items in a container element.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string[] expressionName
        {
            get
            {
                return this.expressionNameField;
            }
            set
            {
                this.expressionNameField = value;
            }
        }
        
        /// <summary>
        /// profile is a second ManagedObjectReference next to _this, and on the wire the two are
        /// told apart only by their element names.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }
    /// <summary>
    /// Sends a list of extension keys with _this, each key written as its own extensionKeys
    /// element.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryExtensionIpAllocationUsageRequestType", Namespace="urn:vim25")]
    public class QueryExtensionIpAllocationUsageRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] extensionKeysField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the caller's array reference as is, so later changes to that array
        /// show up in the serialized request. Items go out in array order, for example {"k1", "k2"}
        /// as k1 then k2, and repeated keys are sent as given.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string[] extensionKeys
        {
            get
            {
                return this.extensionKeysField;
            }
            set
            {
                this.extensionKeysField = value;
            }
        }
    }

    /// <summary>
    /// Adds an optional forLegacyFt flag to _this. The nullable bool together with
    /// ShouldSerializeforLegacyFt below allows three states on the wire: absent, true or false.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFaultToleranceCompatibilityExRequestType", Namespace="urn:vim25")]
    public class QueryFaultToleranceCompatibilityExRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Null here means the flag is unset, which is kept distinct from false.
        /// </summary>
        private System.Nullable<bool> forLegacyFtField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// Without the companion method, XmlSerializer would write a null Nullable&lt;bool&gt; as
        /// an element marked xsi:nil. DataContractSerializer still writes the nil element, because
        /// it does not consult ShouldSerialize methods.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<bool> forLegacyFt
        {
            get
            {
                return this.forLegacyFtField;
            }
            set
            {
                this.forLegacyFtField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by name, ShouldSerialize plus the exact property name
        /// with case included, and skips the forLegacyFt element when it returns false. For
        /// example, forLegacyFt = null writes nothing, while forLegacyFt = false writes false.
        /// Renaming the property without renaming this method silently breaks the pairing and
        /// brings back the nil element.
        /// </summary>
        public bool ShouldSerializeforLegacyFt()
        {
            return (this.forLegacyFtField.HasValue);
        }
    }
    /// <summary>
    /// Carries only _this, so under XmlSerializer its content is at most one _this element. Unlike
    /// the Ex variant above, it has no optional flag and no ShouldSerialize method.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFaultToleranceCompatibilityRequestType", Namespace="urn:vim25")]
    public class QueryFaultToleranceCompatibilityRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this and a filterId string. QueryFilterInfoIds and QueryFilterName below have the
    /// same two members and differ only in their XML type name, which is the only thing that tells
    /// the payloads apart in serialized form.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFilterEntitiesRequestType", Namespace="urn:vim25")]
    public class QueryFilterEntitiesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string filterIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// The string is written as given, with XML special characters escaped by the writer. A
        /// null filterId is omitted, while an empty string still writes an empty filterId element,
        /// so null and "" differ on the wire.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string filterId
        {
            get
            {
                return this.filterIdField;
            }
            set
            {
                this.filterIdField = value;
            }
        }
    }
    /// <summary>
    /// Has the same shape as QueryFilterEntitiesRequestType, _this plus filterId, under its own XML
    /// type name.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFilterInfoIdsRequestType", Namespace="urn:vim25")]
    public class QueryFilterInfoIdsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string filterIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string filterId
        {
            get
            {
                return this.filterIdField;
            }
            set
            {
                this.filterIdField = value;
            }
        }
    }

    /// <summary>
    /// Takes a providerId string rather than a filterId. The same two-member layout appears in
    /// QueryHealthUpdateInfos, QueryHealthUpdates and QueryMonitoredEntities.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFilterListRequestType", Namespace="urn:vim25")]
    public class QueryFilterListRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string providerIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// No format check is applied to providerId, so any string, including an empty one, is
        /// serialized exactly as assigned.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string providerId
        {
            get
            {
                return this.providerIdField;
            }
            set
            {
                this.providerIdField = value;
            }
        }
    }
    /// <summary>
    /// This is the third class with the _this plus filterId pair. Each XmlType name must stay
    /// unique within urn:vim25, because XmlSerializer throws when two types mapped together claim
    /// the same XML type name and namespace.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFilterNameRequestType", Namespace="urn:vim25")]
    public class QueryFilterNameRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string filterIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string filterId
        {
            get
            {
                return this.filterIdField;
            }
            set
            {
                this.filterIdField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this. With _this left null, the instance serializes under XmlSerializer with no
    /// child elements at all.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryFirmwareConfigUploadURLRequestType", Namespace="urn:vim25")]
    public class QueryFirmwareConfigUploadURLRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus providerId, the same layout as QueryFilterListRequestType.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHealthUpdateInfosRequestType", Namespace="urn:vim25")]
    public class QueryHealthUpdateInfosRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string providerIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string providerId
        {
            get
            {
                return this.providerIdField;
            }
            set
            {
                this.providerIdField = value;
            }
        }
    }
    /// <summary>
    /// Has members identical to QueryHealthUpdateInfosRequestType, and only the XmlType name
    /// differs. Swapping one class for the other therefore changes the serialized type name while
    /// leaving the content the same.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHealthUpdatesRequestType", Namespace="urn:vim25")]
    public class QueryHealthUpdatesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string providerIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string providerId
        {
            get
            {
                return this.providerIdField;
            }
            set
            {
                this.providerIdField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this, the same single-member layout as QueryHostStatusRequestType and the other
    /// argument-free requests here.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHostConnectionInfoRequestType", Namespace="urn:vim25")]
    public class QueryHostConnectionInfoRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Pairs _this with a HostPatchManagerPatchManagerOperationSpec. The spec is written as a
    /// nested element through its own type's mapping, and a null spec leaves the element out.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHostPatchRequestType", Namespace="urn:vim25")]
    public class QueryHostPatchRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private HostPatchManagerPatchManagerOperationSpec specField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public HostPatchManagerPatchManagerOperationSpec spec
        {
            get
            {
                return this.specField;
            }
            set
            {
                this.specField = value;
            }
        }
    }
    /// <summary>
    /// Has the same three-member layout as QueryExpressionMetadata and QueryPolicyMetadata: _this,
    /// a string array and a profile reference. Here the array is named profileName, so its items go
    /// out as profileName elements.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHostProfileMetadataRequestType", Namespace="urn:vim25")]
    public class QueryHostProfileMetadataRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] profileNameField;
        
        private ManagedObjectReference profileField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// profileName = {"x"} gives one profileName element, and a zero-length array gives none,
        /// which on the wire looks the same as null.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string[] profileName
        {
            get
            {
                return this.profileNameField;
            }
            set
            {
                this.profileNameField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }

    /// <summary>
    /// A single-member request where only _this is serialized. It needs no ShouldSerialize method,
    /// because XmlSerializer already omits a null reference.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHostStatusRequestType", Namespace="urn:vim25")]
    public class QueryHostStatusRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this and lunUuid as a plain string. The class neither parses nor validates the value,
    /// so its format is whatever the caller assigns.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryHostsWithAttachedLunRequestType", Namespace="urn:vim25")]
    public class QueryHostsWithAttachedLunRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string lunUuidField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string lunUuid
        {
            get
            {
                return this.lunUuidField;
            }
            set
            {
                this.lunUuidField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this and compRes, two ManagedObjectReference values that are told apart on the wire
    /// only by their element names.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryIoFilterInfoRequestType", Namespace="urn:vim25")]
    public class QueryIoFilterInfoRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference compResField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference compRes
        {
            get
            {
                return this.compResField;
            }
            set
            {
                this.compResField = value;
            }
        }
    }
    /// <summary>
    /// Extends the QueryIoFilterInfo layout with a filterId string between _this and compRes.
    /// XmlSerializer takes element order from reflection over the members, which in practice is
    /// declaration order, so reordering the properties can reorder the XML. DataContractSerializer,
    /// with no Order on DataMember, sorts by name instead: _this, compRes, filterId, since the
    /// underscore sorts before lowercase letters.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryIoFilterIssuesRequestType", Namespace="urn:vim25")]
    public class QueryIoFilterIssuesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string filterIdField;
        
        private ManagedObjectReference compResField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string filterId
        {
            get
            {
                return this.filterIdField;
            }
            set
            {
                this.filterIdField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference compRes
        {
            get
            {
                return this.compResField;
            }
            set
            {
                this.compResField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds _this plus a host reference, the same layout as QueryLicenseSourceAvailability and
    /// QueryLicenseUsage. Only the XmlType name separates them.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryIORMConfigOptionRequestType", Namespace="urn:vim25")]
    public class QueryIORMConfigOptionRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }
    }

    /// <summary>
    /// Carries _this, dc, poolId and extensionKey, one of the two largest argument sets here along
    /// with QueryMemoryOverhead. poolId is a plain int with no nullable wrapper or ShouldSerialize
    /// method.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryIPAllocationsRequestType", Namespace="urn:vim25")]
    public class QueryIPAllocationsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference dcField;
        
        /// <summary>
        /// An int field, so it starts at 0 on every new instance.
        /// </summary>
        private int poolIdField;
        
        private string extensionKeyField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// dc is another ManagedObjectReference element, and as with _this a null value writes no
        /// element.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference dc
        {
            get
            {
                return this.dcField;
            }
            set
            {
                this.dcField = value;
            }
        }
        
        /// <summary>
        /// An int cannot be null, so XmlSerializer always emits poolId. A request built without
        /// setting it sends poolId 0, which on the wire is identical to an explicit 0.
        /// DataContractSerializer likewise writes it, because EmitDefaultValue stays true.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public int poolId
        {
            get
            {
                return this.poolIdField;
            }
            set
            {
                this.poolIdField = value;
            }
        }
        
        /// <summary>
        /// A single string that is omitted when null, like the other string members here.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string extensionKey
        {
            get
            {
                return this.extensionKeyField;
            }
            set
            {
                this.extensionKeyField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus dc, a subset of the QueryIPAllocations members without the pool number or
    /// key.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryIpPoolsRequestType", Namespace="urn:vim25")]
    public class QueryIpPoolsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference dcField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference dc
        {
            get
            {
                return this.dcField;
            }
            set
            {
                this.dcField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus a host reference. Leaving host null writes no host element under
    /// XmlSerializer and a nil element under DataContractSerializer.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryLicenseSourceAvailabilityRequestType", Namespace="urn:vim25")]
    public class QueryLicenseSourceAvailabilityRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }
    }

    /// <summary>
    /// Has the same members as QueryLicenseSourceAvailabilityRequestType; only the XML type name
    /// written for the payload differs.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryLicenseUsageRequestType", Namespace="urn:vim25")]
    public class QueryLicenseUsageRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference hostField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }
    }
    /// <summary>
    /// Holds only _this, so the payload carries no arguments beyond that reference.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryLockdownExceptionsRequestType", Namespace="urn:vim25")]
    public class QueryLockdownExceptionsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus extensionKey as a single string, unlike the extensionKeys array in
    /// QueryExtensionIpAllocationUsageRequestType, which can repeat the element.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryManagedByRequestType", Namespace="urn:vim25")]
    public class QueryManagedByRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string extensionKeyField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string extensionKey
        {
            get
            {
                return this.extensionKeyField;
            }
            set
            {
                this.extensionKeyField = value;
            }
        }
    }
    /// <summary>
    /// Sends a whole VirtualMachineConfigInfo instead of the separate memorySize, videoRamSize and
    /// numVcpus numbers of QueryMemoryOverheadRequestType. The nested object is serialized by its
    /// own type's mapping.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryMemoryOverheadExRequestType", Namespace="urn:vim25")]
    public class QueryMemoryOverheadExRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private VirtualMachineConfigInfo vmConfigInfoField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public VirtualMachineConfigInfo vmConfigInfo
        {
            get
            {
                return this.vmConfigInfoField;
            }
            set
            {
                this.vmConfigInfoField = value;
            }
        }
    }

    /// <summary>
    /// Mixes required and optional numbers. memorySize and numVcpus are non-nullable and always
    /// written, while videoRamSize is nullable and, under XmlSerializer, is written only when set.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryMemoryOverheadRequestType", Namespace="urn:vim25")]
    public class QueryMemoryOverheadRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Stored as long, so values above int.MaxValue (2147483647) fit without overflow. It
        /// defaults to 0.
        /// </summary>
        private long memorySizeField;
        
        private System.Nullable<int> videoRamSizeField;
        
        private int numVcpusField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public long memorySize
        {
            get
            {
                return this.memorySizeField;
            }
            set
            {
                this.memorySizeField = value;
            }
        }
        
        /// <summary>
        /// DataContractSerializer ignores ShouldSerializevideoRamSize and writes a nil videoRamSize
        /// element when this is null. Only XmlSerializer drops the element.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public System.Nullable<int> videoRamSize
        {
            get
            {
                return this.videoRamSizeField;
            }
            set
            {
                this.videoRamSizeField = value;
            }
        }
        
        /// <summary>
        /// Always serialized, so leaving it unset sends 0. No range check is applied.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public int numVcpus
        {
            get
            {
                return this.numVcpusField;
            }
            set
            {
                this.numVcpusField = value;
            }
        }
        
        /// <summary>
        /// As an example, memorySize = 1024, numVcpus = 2 and videoRamSize = null make
        /// XmlSerializer write _this, memorySize 1024 and numVcpus 2 with no videoRamSize element.
        /// Setting videoRamSize = 0 makes HasValue true, so a videoRamSize element holding 0 is
        /// written. The method name must match the property name exactly for XmlSerializer to find
        /// it.
        /// </summary>
        public bool ShouldSerializevideoRamSize()
        {
            return (this.videoRamSizeField.HasValue);
        }
    }
    /// <summary>
    /// Holds _this plus a pnicDevice string array. Here the XmlElement attribute names the element
    /// explicitly, and because that name equals the property name, the output is the same flat list
    /// the unnamed form produces elsewhere.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryMigrationDependenciesRequestType", Namespace="urn:vim25")]
    public class QueryMigrationDependenciesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] pnicDeviceField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// Because the element name is fixed in the attribute, renaming this property keeps the XML
        /// element as pnicDevice. The DataContract member name would still change, because
        /// DataMember sets no Name.
        /// </summary>
        [XmlElementAttribute("pnicDevice")]
        [DataMember()]
        public string[] pnicDevice
        {
            get
            {
                return this.pnicDeviceField;
            }
            set
            {
                this.pnicDeviceField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this, so no argument beyond that reference is serialized.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryModulesRequestType", Namespace="urn:vim25")]
    public class QueryModulesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus providerId, the same layout as QueryFilterList, QueryHealthUpdateInfos and
    /// QueryHealthUpdates.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryMonitoredEntitiesRequestType", Namespace="urn:vim25")]
    public class QueryMonitoredEntitiesRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string providerIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string providerId
        {
            get
            {
                return this.providerIdField;
            }
            set
            {
                this.providerIdField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus a nicType string. No set of allowed values is enforced here, so any string,
    /// including an empty one, is sent.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryNetConfigRequestType", Namespace="urn:vim25")]
    public class QueryNetConfigRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string nicTypeField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string nicType
        {
            get
            {
                return this.nicTypeField;
            }
            set
            {
                this.nicTypeField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus a device string array, written flat as repeated device elements.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryNetworkHintRequestType", Namespace="urn:vim25")]
    public class QueryNetworkHintRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] deviceField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// device = {"a", "b", "c"} produces three device elements in that order, and a null array
        /// produces none.
        /// </summary>
        [XmlElementAttribute("device")]
        [DataMember()]
        public string[] device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
    }
    /// <summary>
    /// Holds only _this, so its payload has no arguments.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryNFSUserRequestType", Namespace="urn:vim25")]
    public class QueryNFSUserRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus disks, a string array written as one disks element per item.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryObjectsOnPhysicalVsanDiskRequestType", Namespace="urn:vim25")]
    public class QueryObjectsOnPhysicalVsanDiskRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] disksField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// The explicit name matches the property name, so the output equals that of the unnamed
        /// XmlElement form. The difference is that renaming the property keeps the element called
        /// disks.
        /// </summary>
        [XmlElementAttribute("disks")]
        [DataMember()]
        public string[] disks
        {
            get
            {
                return this.disksField;
            }
            set
            {
                this.disksField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus a single name string. A null name writes no name element, while an empty
    /// string writes an empty one, so the two stay distinct.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryOptionsRequestType", Namespace="urn:vim25")]
    public class QueryOptionsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string nameField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus two strings, diskUuid and diagnosticType, each omitted when null and sent
    /// unvalidated otherwise.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPartitionCreateDescRequestType", Namespace="urn:vim25")]
    public class QueryPartitionCreateDescRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string diskUuidField;
        
        private string diagnosticTypeField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string diskUuid
        {
            get
            {
                return this.diskUuidField;
            }
            set
            {
                this.diskUuidField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string diagnosticType
        {
            get
            {
                return this.diagnosticTypeField;
            }
            set
            {
                this.diagnosticTypeField = value;
            }
        }
    }
    /// <summary>
    /// Shares diagnosticType with QueryPartitionCreateDescRequestType but pairs it with storageType
    /// instead of diskUuid.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPartitionCreateOptionsRequestType", Namespace="urn:vim25")]
    public class QueryPartitionCreateOptionsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string storageTypeField;
        
        private string diagnosticTypeField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string storageType
        {
            get
            {
                return this.storageTypeField;
            }
            set
            {
                this.storageTypeField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string diagnosticType
        {
            get
            {
                return this.diagnosticTypeField;
            }
            set
            {
                this.diagnosticTypeField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this, the same layout as QueryStorageArrayTypePolicyOptionsRequestType.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPathSelectionPolicyOptionsRequestType", Namespace="urn:vim25")]
    public class QueryPathSelectionPolicyOptionsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Takes a single PerfQuerySpec, whereas QueryPerfRequestType takes an array of them. Both use
    /// the element name querySpec, so this class writes at most one such element.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPerfCompositeRequestType", Namespace="urn:vim25")]
    public class QueryPerfCompositeRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private PerfQuerySpec querySpecField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public PerfQuerySpec querySpec
        {
            get
            {
                return this.querySpecField;
            }
            set
            {
                this.querySpecField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus an int level, which is always written.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPerfCounterByLevelRequestType", Namespace="urn:vim25")]
    public class QueryPerfCounterByLevelRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private int levelField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// An unset level goes out as 0, and since the class applies no range check, negative
        /// values are sent as given.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public int level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus counterId, an int array written flat.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPerfCounterRequestType", Namespace="urn:vim25")]
    public class QueryPerfCounterRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private int[] counterIdField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// counterId = {2, 5} writes two counterId elements holding 2 and 5, each int written as
        /// decimal text. A null array writes none, which makes the whole list optional, unlike the
        /// single int level in QueryPerfCounterByLevelRequestType.
        /// </summary>
        [XmlElementAttribute("counterId")]
        [DataMember()]
        public int[] counterId
        {
            get
            {
                return this.counterIdField;
            }
            set
            {
                this.counterIdField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus an entity reference, omitted when null.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPerfProviderSummaryRequestType", Namespace="urn:vim25")]
    public class QueryPerfProviderSummaryRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference entityField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus an array of PerfQuerySpec, so one request can carry several specs.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPerfRequestType", Namespace="urn:vim25")]
    public class QueryPerfRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private PerfQuerySpec[] querySpecField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <summary>
        /// Each array item becomes its own querySpec element carrying that PerfQuerySpec's
        /// serialized content, in array order. The array reference is stored as given rather than
        /// copied.
        /// </summary>
        [XmlElementAttribute("querySpec")]
        [DataMember()]
        public PerfQuerySpec[] querySpec
        {
            get
            {
                return this.querySpecField;
            }
            set
            {
                this.querySpecField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus props, a string array written as one props element per item.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPhysicalVsanDisksRequestType", Namespace="urn:vim25")]
    public class QueryPhysicalVsanDisksRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] propsField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute("props")]
        [DataMember()]
        public string[] props
        {
            get
            {
                return this.propsField;
            }
            set
            {
                this.propsField = value;
            }
        }
    }

    /// <summary>
    /// Takes a single pnicDevice string, not the array used by
    /// QueryMigrationDependenciesRequestType. Both write elements named pnicDevice, but this class
    /// writes at most one.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPnicStatusRequestType", Namespace="urn:vim25")]
    public class QueryPnicStatusRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string pnicDeviceField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string pnicDevice
        {
            get
            {
                return this.pnicDeviceField;
            }
            set
            {
                this.pnicDeviceField = value;
            }
        }
    }

    /// <summary>
    /// Has the same three-member layout as QueryExpressionMetadata and QueryHostProfileMetadata,
    /// with the array named policyName.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryPolicyMetadataRequestType", Namespace="urn:vim25")]
    public class QueryPolicyMetadataRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string[] policyNameField;
        
        private ManagedObjectReference profileField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string[] policyName
        {
            get
            {
                return this.policyNameField;
            }
            set
            {
                this.policyNameField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }
    /// <summary>
    /// Holds only _this, so its payload carries no arguments.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryProductLockerLocationRequestType", Namespace="urn:vim25")]
    public class QueryProductLockerLocationRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }

    /// <summary>
    /// Holds _this plus a profile reference, without the name array the metadata requests carry.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryProfileStructureRequestType", Namespace="urn:vim25")]
    public class QueryProfileStructureRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference profileField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference profile
        {
            get
            {
                return this.profileField;
            }
            set
            {
                this.profileField = value;
            }
        }
    }
    /// <summary>
    /// Holds only _this, so its payload carries no arguments.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryProviderListRequestType", Namespace="urn:vim25")]
    public class QueryProviderListRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this plus a string id, omitted when null.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryProviderNameRequestType", Namespace="urn:vim25")]
    public class QueryProviderNameRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string idField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this, so its payload carries no arguments.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryResourceConfigOptionRequestType", Namespace="urn:vim25")]
    public class QueryResourceConfigOptionRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }
    /// <summary>
    /// Holds _this, a single serviceName string and a location string array.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryServiceListRequestType", Namespace="urn:vim25")]
    public class QueryServiceListRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        private string serviceNameField;
        
        private string[] locationField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        [XmlElementAttribute()]
        [DataMember()]
        public string serviceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }
        
        /// <summary>
        /// location is written flat as one location element per item, in array order, and a null or
        /// empty array writes no location element.
        /// </summary>
        [XmlElementAttribute()]
        [DataMember()]
        public string[] location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }
    }

    /// <summary>
    /// Holds only _this, the same layout as QueryPathSelectionPolicyOptionsRequestType, and is told
    /// apart from it only by its XML type name.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(TypeName="QueryStorageArrayTypePolicyOptionsRequestType", Namespace="urn:vim25")]
    public class QueryStorageArrayTypePolicyOptionsRequestType : object
    {
        
        private ManagedObjectReference _thisField;
        
        [XmlElementAttribute()]
        [DataMember()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
    }
}
