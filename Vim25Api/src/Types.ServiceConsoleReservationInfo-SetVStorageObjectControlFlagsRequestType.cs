/*
 * Declares the request and data classes that XmlSerializer and DataContractSerializer read and
 * write for the urn:vim25 XML namespace. The classes hold no logic and share no state; each
 * serializer reflects over the public auto-properties, so the property names become the element
 * names and their types set the element content. Data classes derive from DynamicData or from
 * other shown or named bases. Each class ending in RequestType stands alone and starts with a
 * `_this` reference followed by that call's arguments. Base classes list their subclasses in
 * XmlInclude attributes so that base-typed members can carry derived instances.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using System.Xml.Serialization;

namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceConsoleReservationInfo : DynamicData
    {
        /// <summary>
        /// All three counters are value-type longs with no ShouldSerialize method, so XmlSerializer
        /// always writes them. A missing element reads back as 0, so 0 here can mean either
        /// "absent" or an actual zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public long serviceConsoleReservedCfg { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public long serviceConsoleReserved { get; set; }
        
        /// <summary>
        /// XmlElementAttribute with no name uses the property name as written, so renaming
        /// `unreserved` or its two siblings changes the element the serializer expects and silently
        /// drops the value on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public long unreserved { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceContent : DynamicData
    {
        
        /// <summary>
        /// Every member of ServiceContent except `about` is a ManagedObjectReference. XmlSerializer
        /// omits an element whose reference is null, and a missing element leaves the property null
        /// after reading. Callers must therefore check each reference before use instead of
        /// assuming it is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference rootFolder { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference propertyCollector { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference viewManager { get; set; }
        
        /// <summary>
        /// `about` is the only member typed AboutInfo rather than ManagedObjectReference, so it is
        /// written as a nested element tree instead of as a reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public AboutInfo about { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference setting { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference userDirectory { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference sessionManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference authorizationManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference serviceManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference perfManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference scheduledTaskManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference alarmManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference eventManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference taskManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference extensionManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference customizationSpecManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference guestCustomizationManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference customFieldsManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference accountManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference diagnosticManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference licenseManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference searchIndex { get; set; }
        
        /// <summary>
        /// As with every reference here, the element name is the exact property name, casing
        /// included. A server reply that spells the element differently leaves this property null
        /// rather than raising an error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference fileManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference datastoreNamespaceManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference virtualDiskManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference virtualizationManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference snmpSystem { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference vmProvisioningChecker { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference vmCompatibilityChecker { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference ovfManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference ipPoolManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference dvSwitchManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference hostProfileManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference clusterProfileManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference complianceManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference localizationManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference storageResourceManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference guestOperationsManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference overheadMemoryManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference certificateManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference ioFilterManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference vStorageObjectManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference hostSpecManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference cryptoManager { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference healthUpdateManager { get; set; }
        
        /// <summary>
        /// These last members follow the same pattern as the rest. Adding a new reference here
        /// needs only another attributed property, because both serializers discover members by
        /// reflection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference failoverClusterConfigurator { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference failoverClusterManager { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference tenantManager { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference siteInfoManager { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference storageQueryManager { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceLocator : DynamicData
    {
        
        /// <summary>
        /// `String` and `string` name the same System.String type, so the mixed spellings in this
        /// file make no difference to serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public String instanceUuid { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public String url { get; set; }
        
        /// <summary>
        /// The property is typed as the base ServiceLocatorCredential, whose XmlInclude list names
        /// ServiceLocatorSAMLCredential and ServiceLocatorNamePassword. XmlSerializer can then
        /// write either subclass with an xsi:type marker and rebuild the right class on read. A
        /// subclass left off that list makes serialization throw an InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ServiceLocatorCredential credential { get; set; }
        
        /// <summary>
        /// The thumbprint is stored and sent as an opaque string; nothing in this class parses or
        /// checks its format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public String sslThumbprint { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceLocatorSAMLCredential))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceLocatorNamePassword))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceLocatorCredential : DynamicData
    {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceLocatorNamePassword : ServiceLocatorCredential
    {
        
        /// <summary>
        /// Selected through the xsi:type written for ServiceLocator.credential. Both strings are
        /// written as ordinary child elements, and a null one is omitted rather than sent empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string username { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string password { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceLocatorSAMLCredential : ServiceLocatorCredential
    {
        
        /// <summary>
        /// The SAML variant carries one opaque `token` string and nothing else. Which variant a
        /// reader gets depends only on the xsi:type in the XML, not on which fields are filled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string token { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceManagerServiceInfo : DynamicData
    {
        
        /// <summary>
        /// ServiceManagerServiceInfo pairs a service name and description with a
        /// ManagedObjectReference to the service and a list of location strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string serviceName { get; set; }
        
        /// <summary>
        /// With XmlElementAttribute on an array, XmlSerializer writes one `location` element per
        /// item and no wrapper element. Both a null array and an empty one produce no elements, so
        /// a reader cannot tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string[] location { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference service { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string description { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceProfile : ApplyProfile
    {
        
        /// <summary>
        /// ServiceProfile adds only `key` to what ApplyProfile already provides. As a reference
        /// type, a null key is omitted on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string key { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SeSparseVirtualDiskSpec : FileBackedVirtualDiskSpec
    {
        
        /// <summary>
        /// The nullable int lets "not set" differ from 0. DataMember(IsRequired=false) lets
        /// DataContractSerializer accept a message that lacks the element and leave the property
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public System.Nullable<int> grainSizeKb { get; set; }
        
        /// <summary>
        /// XmlSerializer finds this method by its name pattern ShouldSerialize plus the exact
        /// property name and calls it before writing `grainSizeKb`. Renaming either the property or
        /// this method breaks the pairing, and this method then no longer controls whether the
        /// element is omitted.
        /// </summary>
        public bool ShouldSerializegrainSizeKb()
        {
            // For example, grainSizeKb = null returns false and no element is written, while
            // grainSizeKb = 1024 returns true and the serializer writes
            // <grainSizeKb>1024</grainSizeKb>.
            return grainSizeKb.HasValue;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalMessageChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionTerminatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoAccessUserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyAuthenticatedSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BadUsernameSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLogoutSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserLoginSessionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerStartedSessionEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionEvent : Event
    {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionIsActiveRequestType
    {
        
        /// <summary>
        /// `_this` names the object the call is sent to, and the remaining properties are the
        /// call's arguments. The class derives from nothing, so it carries only these three
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string sessionID { get; set; }
        
        /// <summary>
        /// Both identifiers are plain strings, unchecked here. A null one is left out of the XML
        /// instead of being sent as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string userName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionManagerGenericServiceTicket : DynamicData
    {
        
        /// <summary>
        /// The ticket's `id`, `hostName` and `sslThumbprint` are carried as three independent
        /// strings. This class does not enforce any relation between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string hostName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string sslThumbprint { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionManagerHttpServiceRequestSpec : SessionManagerServiceRequestSpec
    {
        
        /// <summary>
        /// SessionManagerServiceRequestSpec lists this class and
        /// SessionManagerVmomiServiceRequestSpec in XmlInclude attributes, so either can travel
        /// where the base type is declared. The xsi:type written with the element tells the reader
        /// which one to build.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string method { get; set; }
        
        /// <summary>
        /// `url` is held as text only; no URI parsing or validation happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string url { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionManagerLocalTicket : DynamicData
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string userName { get; set; }
        
        /// <summary>
        /// `passwordFilePath` is just a string here. This class never opens or reads the path.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string passwordFilePath { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerHttpServiceRequestSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionManagerVmomiServiceRequestSpec))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionManagerServiceRequestSpec : DynamicData
    {
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionManagerVmomiServiceRequestSpec : SessionManagerServiceRequestSpec
    {
        
        /// <summary>
        /// The `method` element has the same name as in the HTTP variant, so only the xsi:type on
        /// the enclosing element distinguishes the two specs when they are read back.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string method { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SessionTerminatedEvent : SessionEvent
    {
        
        /// <summary>
        /// SessionTerminatedEvent appears in SessionEvent's XmlInclude list, which lets it be read
        /// and written wherever a SessionEvent-typed member is declared. Both of its strings are
        /// omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string sessionId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string terminatedUsername { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class setClusterModeRequestType
    {
        
        /// <summary>
        /// XmlTypeAttribute sets no TypeName, so the XML type name is the class name verbatim,
        /// including the lower-case leading letter of setClusterModeRequestType and
        /// setCustomValueRequestType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `mode` is a free string with no validation here, so any value, including an empty one,
        /// is passed through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string mode { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetCollectorPageSizeRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `maxCount` is a non-nullable int, so it is always serialized. A request built without
        /// setting it sends 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public int maxCount { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetCryptoModeRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `cryptoMode` is sent as given. Nothing in this class restricts it to a fixed set of
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string cryptoMode { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class setCustomValueRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Key and value are both strings and are sent as given; a null value drops its element
        /// from the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public String key { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public String value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetDefaultKmsClusterRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// `clusterId` is optional: left null, XmlSerializer omits the element and
        /// DataContractSerializer accepts its absence on read because IsRequired is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public KeyProviderId clusterId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetDisplayTopologyRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// Each VirtualMachineDisplayTopology item becomes its own `displays` element with no
        /// wrapper. An empty array sends no elements, which is indistinguishable from a null one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public VirtualMachineDisplayTopology[] displays { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetEntityPermissionsRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// Like the other arrays, `permission` is written flat, one element per Permission item.
        /// Element order follows array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public Permission[] permission { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetExtensionCertificateRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string extensionKey { get; set; }
        
        /// <summary>
        /// `certificatePem` is carried as raw text; nothing here decodes or parses the PEM content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string certificatePem { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetFieldRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// `key` is an int and therefore always sent, defaulting to 0. `value` is a string that is
        /// omitted when null, so clearing a field's value means leaving it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public int key { get; set; }
        
        /// <summary>
        /// IsRequired=false lets DataContractSerializer read a message without `value` and leave
        /// the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public String value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetLicenseEditionRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference host { get; set; }
        
        /// <summary>
        /// `featureKey` is a plain string sent alongside the `host` reference. The pair is not
        /// checked for consistency in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string featureKey { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetLocaleRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `locale` is sent verbatim; no culture parsing happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string locale { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetMultipathLunPolicyRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string lunId { get; set; }
        
        /// <summary>
        /// `policy` is a nested HostMultipathInfoLogicalUnitPolicy element, and `lunId` is a plain
        /// string identifying which unit it applies to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public HostMultipathInfoLogicalUnitPolicy policy { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetNFSUserRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string user { get; set; }
        
        /// <summary>
        /// `user` and `password` are serialized the same way as every other string element here: as
        /// element text, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string password { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetPublicKeyRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string extensionKey { get; set; }
        
        /// <summary>
        /// `publicKey` is carried as opaque text together with `extensionKey`; neither is parsed
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string publicKey { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetRegistryValueInGuestRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `vm` names the machine the call targets, while `_this` names the object that receives
        /// the call. Both are references and are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference vm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public GuestAuthentication auth { get; set; }
        
        /// <summary>
        /// `auth` and `value` are nested objects whose contents are written as child elements using
        /// their own types' attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public GuestRegValueSpec value { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetScreenResolutionRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public int width { get; set; }
        
        /// <summary>
        /// Width and height are ints with no range check here. Both are always written, so an unset
        /// dimension goes out as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public int height { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetTaskDescriptionRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// `description` is a nested LocalizableMessage element rather than plain text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public LocalizableMessage description { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetVirtualDiskUuidRequestType
    {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string name { get; set; }
        
        /// <summary>
        /// `datacenter` is the only optional member of this request. When it is null the element is
        /// left out and `name` is sent on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=false)]
        public ManagedObjectReference datacenter { get; set; }
        
        /// <summary>
        /// `uuid` is a string, not System.Guid, so its format is neither parsed nor checked before
        /// sending.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string uuid { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SetVStorageObjectControlFlagsRequestType
    {
        
        /// <summary>
        /// The properties follow the same pattern as the other request types: the `_this` target
        /// first, then the arguments written as elements in the order the properties are declared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference _this { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ID id { get; set; }
        
        /// <summary>
        /// `datastore` is sent as a ManagedObjectReference alongside `id`. A null reference drops
        /// the element rather than sending an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public ManagedObjectReference datastore { get; set; }
        
        /// <summary>
        /// Each flag is written as a separate `controlFlags` element. An empty array sends none,
        /// which the receiver sees the same as a null array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember]
        public string[] controlFlags { get; set; }
    }
}
