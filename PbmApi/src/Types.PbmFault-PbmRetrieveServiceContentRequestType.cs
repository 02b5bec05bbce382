namespace PbmApi {
    using Vim25Api;
    /// <summary>
    /// Represents the SOAP data object <code>PbmFault</code>.
    /// </summary>
    /// <summary>Fault thrown by the <code>PbmServiceMO</code> methods in case of error.</summary>
    /// <class>
    /// <name>PbmFault</name>
    /// <wsdlName>PbmFault</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>MethodFault</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmAlreadyExists))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmCompatibilityCheckFault))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmDuplicateName))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmFaultInvalidLogin))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmLegacyHubsNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmNonExistentHubs))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmFaultNotFound))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmFaultProfileStorageFault))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmResourceInUse))]
    public class PbmFault : MethodFault {
        /// <summary>
        /// The serializers need a public parameterless constructor to build this fault when it is
        /// read from a reply. Each subtype must appear in an XmlInclude on this class, or
        /// XmlSerializer rejects an xsi:type naming that subtype when it meets it in a PbmFault
        /// slot.
        /// </summary>
        public PbmFault() {
        }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmFaultInvalidLogin</code>.
    /// </summary>
    /// <summary>search path reference - SOAP envelope must contain the correct SSO token</summary>
    /// <class>
    /// <name>PbmFaultInvalidLogin</name>
    /// <wsdlName>PbmFaultInvalidLogin</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFaultInvalidLogin : PbmFault {
        /// <summary>
        /// This parameterless constructor is needed so the fault can be built during
        /// deserialization.
        /// </summary>
        public PbmFaultInvalidLogin() {
        }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmFaultNotFound</code>.
    /// </summary>
    /// <summary>Failed to find a managed object, a profile, an entity, a datatore, etc.</summary>
    /// <class>
    /// <name>PbmFaultNotFound</name>
    /// <wsdlName>PbmFaultNotFound</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFaultNotFound : PbmFault {
        /// <summary>
        /// This parameterless constructor is needed so the fault can be built during
        /// deserialization.
        /// </summary>
        public PbmFaultNotFound() {
        }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmFaultProfileStorageFault</code>.
    /// </summary>
    /// <summary>internal storage error</summary>
    /// <class>
    /// <name>PbmFaultProfileStorageFault</name>
    /// <wsdlName>PbmFaultProfileStorageFault</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFaultProfileStorageFault : PbmFault {
        /// <summary>
        /// This parameterless constructor is needed so the fault can be built during
        /// deserialization.
        /// </summary>
        public PbmFaultProfileStorageFault() {
        }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchCapabilityMetadataType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchCapabilityMetadataRequestType {
    /// <summary>
    /// Every request type carries _this, the reference to the managed object the call targets. It
    /// is sent as the first element, and the element order here sets the order in the XML.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// resourceType travels as a nested object that holds a string, not as a bare string.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("resourceType")]
      public PbmProfileResourceType resourceType { get; set; }
    /// <summary>
    /// vendorUuid is a plain string. A null value leaves the element out.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("vendorUuid")]
      public string vendorUuid { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchCapabilitySchemaType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchCapabilitySchemaRequestType {
    /// <summary>
    /// This is the managed object the call targets.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// vendorUuid is a string. A null value means the element is not written.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("vendorUuid")]
      public string vendorUuid { get; set; }
    /// <summary>
    /// With XmlElement on an array, each entry becomes its own repeated lineOfService element, with
    /// no wrapper element around them. A null or empty array writes no elements at all.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("lineOfService")]
      public string[] lineOfService { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchComplianceResultType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchComplianceResultRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each entity is written as a repeated entities element with no wrapper. A null array writes
    /// nothing.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entities")]
      public PbmServerObjectRef[] entities { get; set; }
    /// <summary>
    /// The profile element is left out when this is null.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profile")]
      public PbmProfileId profile { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchResourceTypeType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchResourceTypeRequestType {
    /// <summary>
    /// This request carries only the target reference.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchRollupComplianceResultType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchRollupComplianceResultRequestType {
    /// <summary>
    /// This is the managed object the call targets.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// This is an array even though the element name is the singular entity. Each item becomes one
    /// repeated entity element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entity")]
      public PbmServerObjectRef[] entity { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFetchVendorInfoType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFetchVendorInfoRequestType {
    /// <summary>
    /// This is the managed object the call targets.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// The resource type is sent as a wrapped string.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("resourceType")]
      public PbmProfileResourceType resourceType { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmFindApplicableDefaultProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmFindApplicableDefaultProfileRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each hub becomes its own repeated datastores element, even though the type is a placement
    /// hub rather than a datastore.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("datastores")]
      public PbmPlacementHub[] datastores { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmIncompatibleVendorSpecificRuleSet</code>.
    /// </summary>
    /// <summary>Faults raised when one or more vendor specific rule sets are not compatible.</summary>
    /// <class>
    /// <name>PbmIncompatibleVendorSpecificRuleSet</name>
    /// <wsdlName>PbmIncompatibleVendorSpecificRuleSet</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmCapabilityProfilePropertyMismatchFault</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmIncompatibleVendorSpecificRuleSet : PbmCapabilityProfilePropertyMismatchFault {
        /// <summary>
        /// This parameterless constructor is needed so the fault can be built during
        /// deserialization. Its base fault is outside the XmlInclude list on PbmFault, so it is
        /// only resolved through whatever includes are declared on its own ancestors.
        /// </summary>
        public PbmIncompatibleVendorSpecificRuleSet() {
        }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmLegacyHubsNotSupported</code>.
    /// </summary>
    /// <summary>Another fault returned from queryMatchingHub if the list of hubs includes a datastore that doesn't support VM_HOME and RDM files on its own.</summary>
    /// <class>
    /// <name>PbmLegacyHubsNotSupported</name>
    /// <wsdlName>PbmLegacyHubsNotSupported</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// <field>
    /// <name>hubs</name>
    /// <type>PbmPlacementHub[]</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmLegacyHubsNotSupported : PbmFault {
    /// <summary>
    /// hubs is optional. When the array is null, no hubs elements are written.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubs")]
      public PbmPlacementHub[] hubs { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmLineOfServiceInfo</code>.
    /// </summary>
    /// <summary>Represents line of service information.</summary>
    /// <class>
    /// <name>PbmLineOfServiceInfo</name>
    /// <wsdlName>PbmLineOfServiceInfo</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>lineOfService</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>name</name>
    /// <type>PbmExtendedElementDescription</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>description</name>
    /// <type>PbmExtendedElementDescription</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmPersistenceBasedDataServiceInfo))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmVaioDataServiceInfo))]
    public class PbmLineOfServiceInfo : DynamicData {
    /// <summary>
    /// lineOfService is a plain string. The XmlInclude attributes on this class let a reply carry
    /// either of the two listed subtypes where this base type is expected.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("lineOfService")]
      public string lineOfService { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("name")]
      public PbmExtendedElementDescription name { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("description")]
      public PbmExtendedElementDescription description { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmNonExistentHubs</code>.
    /// </summary>
    /// <summary>raised by queryMatchingHub if any of the hubs passed in by user are for non-existent storage containers, e.g. deleted by the user.</summary>
    /// <class>
    /// <name>PbmNonExistentHubs</name>
    /// <wsdlName>PbmNonExistentHubs</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// <field>
    /// <name>hubs</name>
    /// <type>PbmPlacementHub[]</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmNonExistentHubs : PbmFault {
    /// <summary>
    /// Each hub is written as its own repeated hubs element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubs")]
      public PbmPlacementHub[] hubs { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPersistenceBasedDataServiceInfo</code>.
    /// </summary>
    /// <class>
    /// <name>PbmPersistenceBasedDataServiceInfo</name>
    /// <wsdlName>PbmPersistenceBasedDataServiceInfo</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmLineOfServiceInfo</extends>
    /// <field>
    /// <name>compatiblePersistenceSchemaNamespace</name>
    /// <type>string[]</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPersistenceBasedDataServiceInfo : PbmLineOfServiceInfo {
    /// <summary>
    /// Each namespace string becomes its own repeated element with no wrapper.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("compatiblePersistenceSchemaNamespace")]
      public string[] compatiblePersistenceSchemaNamespace { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementCapabilityConstraintsRequirement</code>.
    /// </summary>
    /// <summary>a placement requirement that a datastore satisfy a specified capability constraints.</summary>
    /// <class>
    /// <name>PbmPlacementCapabilityConstraintsRequirement</name>
    /// <wsdlName>PbmPlacementCapabilityConstraintsRequirement</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmPlacementRequirement</extends>
    /// <field>
    /// <name>constraints</name>
    /// <type>PbmCapabilityConstraints</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementCapabilityConstraintsRequirement : PbmPlacementRequirement {
    /// <summary>
    /// These constraints are the capability constraints a placement must satisfy.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("constraints")]
      public PbmCapabilityConstraints constraints { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementCapabilityProfileRequirement</code>.
    /// </summary>
    /// <summary>a placement requirement that a datastore satisfy a specified capability profile.</summary>
    /// <class>
    /// <name>PbmPlacementCapabilityProfileRequirement</name>
    /// <wsdlName>PbmPlacementCapabilityProfileRequirement</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmPlacementRequirement</extends>
    /// <field>
    /// <name>profileId</name>
    /// <type>PbmProfileId</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementCapabilityProfileRequirement : PbmPlacementRequirement {
    /// <summary>
    /// The placement requirement names its profile by id only.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileId")]
      public PbmProfileId profileId { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementCompatibilityResult</code>.
    /// </summary>
    /// <summary>returns the compliance result for queryMatchingHubs.</summary>
    /// <class>
    /// <name>PbmPlacementCompatibilityResult</name>
    /// <wsdlName>PbmPlacementCompatibilityResult</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>hub</name>
    /// <type>PbmPlacementHub</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>matchingResources</name>
    /// <type>PbmPlacementMatchingResources[]</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>howMany</name>
    /// <type>long</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>utilization</name>
    /// <type>PbmPlacementResourceUtilization[]</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>warning</name>
    /// <type>LocalizedMethodFault[]</type>
    /// <version>1.0</version>
    /// <privilegeCheckRequired>false</privilegeCheckRequired>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>error</name>
    /// <type>LocalizedMethodFault[]</type>
    /// <version>1.0</version>
    /// <privilegeCheckRequired>false</privilegeCheckRequired>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementCompatibilityResult : DynamicData {
    /// <summary>
    /// This is the hub that the result refers to.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hub")]
      public PbmPlacementHub hub { get; set; }
    /// <summary>
    /// matchingResources is optional. Its items may be the replication subtype, which is allowed
    /// through the XmlInclude on PbmPlacementMatchingResources.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("matchingResources")]
      public PbmPlacementMatchingResources[] matchingResources { get; set; }
    /// <summary>
    /// The count is nullable so that a missing howMany element in a reply can be told apart from a
    /// count of zero. Example: a reply with no howMany element deserializes to null, while an
    /// element holding 0 deserializes to 0.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("howMany")]
      public System.Nullable<long> howMany { get; set; }
      /// <summary>
      /// XmlSerializer calls ShouldSerializehowMany by naming convention, and the suffix must match
      /// the property name exactly, case included. When this returns false, no howMany element is
      /// written, so a null count is left out of the message instead of being sent as an empty or
      /// nil element.
      /// </summary>
      public bool ShouldSerializehowMany() {
        return howMany != null;
      }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("utilization")]
      public PbmPlacementResourceUtilization[] utilization { get; set; }
    /// <summary>
    /// Warnings and errors come back as separate repeated arrays. Either one may be null when the
    /// reply has none of that kind.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("warning")]
      public LocalizedMethodFault[] warning { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("error")]
      public LocalizedMethodFault[] error { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementHub</code>.
    /// </summary>
    /// <summary>Encapsulates the reference to a hub. Type of the id is selected using hubType so that we can support many types of hubs such as datastores, storage pods, etc. without changing the basic signature of various methods.</summary>
    /// <class>
    /// <name>PbmPlacementHub</name>
    /// <wsdlName>PbmPlacementHub</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>hubType</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>hubId</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementHub : DynamicData {
    /// <summary>
    /// hubType decides how hubId is read. The two travel together, and hubType is written first.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubType")]
      public string hubType { get; set; }
    /// <summary>
    /// hubId is an opaque string that is read according to hubType.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubId")]
      public string hubId { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementMatchingReplicationResources</code>.
    /// </summary>
    /// <summary>returns object replication compliance result for queryMatchingHubs.</summary>
    /// <class>
    /// <name>PbmPlacementMatchingReplicationResources</name>
    /// <wsdlName>PbmPlacementMatchingReplicationResources</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmPlacementMatchingResources</extends>
    /// <field>
    /// <name>replicationGroup</name>
    /// <type>ReplicationGroupId[]</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementMatchingReplicationResources : PbmPlacementMatchingResources {
    /// <summary>
    /// replicationGroup is optional, and each item is written as its own repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("replicationGroup")]
      public ReplicationGroupId[] replicationGroup { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementMatchingResources</code>.
    /// </summary>
    /// <summary>base class for PbmPlacementMatchingResources.</summary>
    /// <class>
    /// <name>PbmPlacementMatchingResources</name>
    /// <wsdlName>PbmPlacementMatchingResources</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmPlacementMatchingReplicationResources))]
    public class PbmPlacementMatchingResources : DynamicData {
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementRequirement</code>.
    /// </summary>
    /// <summary>base class for datastore placement requirement.</summary>
    /// <class>
    /// <name>PbmPlacementRequirement</name>
    /// <wsdlName>PbmPlacementRequirement</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmPlacementCapabilityConstraintsRequirement))]
    [System.Xml.Serialization.XmlInclude(typeof(PbmPlacementCapabilityProfileRequirement))]
    public class PbmPlacementRequirement : DynamicData {
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPlacementResourceUtilization</code>.
    /// </summary>
    /// <summary>represents how adding an entity to a given datastore impacts the resource utilization.</summary>
    /// <class>
    /// <name>PbmPlacementResourceUtilization</name>
    /// <wsdlName>PbmPlacementResourceUtilization</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>name</name>
    /// <type>PbmExtendedElementDescription</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>description</name>
    /// <type>PbmExtendedElementDescription</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>availableBefore</name>
    /// <type>long</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>availableAfter</name>
    /// <type>long</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>total</name>
    /// <type>long</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmPlacementResourceUtilization : DynamicData {
    /// <summary>
    /// name is an extended description object, not a plain string.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("name")]
      public PbmExtendedElementDescription name { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("description")]
      public PbmExtendedElementDescription description { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("availableBefore")]
      public System.Nullable<long> availableBefore { get; set; }
      /// <summary>
      /// XmlSerializer finds this method by its name pattern, ShouldSerialize followed by the exact
      /// property name. When availableBefore is null the element is left out entirely, which is how
      /// an optional long is expressed on the wire.
      /// </summary>
      public bool ShouldSerializeavailableBefore() {
        return availableBefore != null;
      }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("availableAfter")]
      public System.Nullable<long> availableAfter { get; set; }
      /// <summary>
      /// The same rule holds for availableAfter: a null value means no element is written. Renaming
      /// the property without renaming this method would stop the serializer from pairing the two.
      /// </summary>
      public bool ShouldSerializeavailableAfter() {
        return availableAfter != null;
      }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("total")]
      public System.Nullable<long> total { get; set; }
      /// <summary>
      /// This leaves out the total element when total is null. Nothing ties total to
      /// availableBefore or availableAfter here, so any of the three can be present without the
      /// others.
      /// </summary>
      public bool ShouldSerializetotal() {
        return total != null;
      }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfile</code>.
    /// </summary>
    /// <summary>Defines common elements used by both capability and requirement profiles.</summary>
    /// <class>
    /// <name>PbmProfile</name>
    /// <wsdlName>PbmProfile</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>profileId</name>
    /// <type>PbmProfileId</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>name</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>description</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>creationTime</name>
    /// <type>dateTime</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>createdBy</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>lastUpdatedTime</name>
    /// <type>dateTime</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>lastUpdatedBy</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmCapabilityProfile))]
    public class PbmProfile : DynamicData {
    /// <summary>
    /// The profile is identified by profileId, not by name.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileId")]
      public PbmProfileId profileId { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("name")]
      public string name { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("description")]
      public string description { get; set; }
    /// <summary>
    /// creationTime is a plain DateTime and has no ShouldSerialize method, so it is always written,
    /// even when it was never set. An unset value goes out as DateTime.MinValue, not as a missing
    /// element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("creationTime")]
      public System.DateTime creationTime { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("createdBy")]
      public string createdBy { get; set; }
    /// <summary>
    /// lastUpdatedTime follows the same rule: it is always serialized, and an unset value goes out
    /// as DateTime.MinValue.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("lastUpdatedTime")]
      public System.DateTime lastUpdatedTime { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("lastUpdatedBy")]
      public string lastUpdatedBy { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfileId</code>.
    /// </summary>
    /// <summary>Unique identifier of a profile and its payload rules assigned by the server.</summary>
    /// <class>
    /// <name>PbmProfileId</name>
    /// <wsdlName>PbmProfileId</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>uniqueId</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmProfileId : DynamicData {
    /// <summary>
    /// uniqueId is the only field in PbmProfileId.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("uniqueId")]
      public string uniqueId { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfileOperationOutcome</code>.
    /// </summary>
    /// <summary>represents the outcome for each profileId that's sent to sps on a delete profile call.</summary>
    /// <class>
    /// <name>PbmProfileOperationOutcome</name>
    /// <wsdlName>PbmProfileOperationOutcome</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>profileId</name>
    /// <type>PbmProfileId</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>fault</name>
    /// <type>LocalizedMethodFault</type>
    /// <version>1.0</version>
    /// <privilegeCheckRequired>false</privilegeCheckRequired>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmProfileOperationOutcome : DynamicData {
    /// <summary>
    /// Each outcome pairs a profile id with a fault that is only present when the operation failed
    /// for that profile.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileId")]
      public PbmProfileId profileId { get; set; }
    /// <summary>
    /// A null fault means no fault element is written.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("fault")]
      public LocalizedMethodFault fault { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfileQueryProfileResultInternal</code>.
    /// </summary>
    /// <class>
    /// <name>PbmProfileQueryProfileResultInternal</name>
    /// <wsdlName>PbmProfileQueryProfileResultInternal</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmQueryProfileResult</extends>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmProfileQueryProfileResultInternal : PbmQueryProfileResult {
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfileResourceType</code>.
    /// </summary>
    /// <summary>Encapsulates the extensible setting for profile resource type.</summary>
    /// <class>
    /// <name>PbmProfileResourceType</name>
    /// <wsdlName>PbmProfileResourceType</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>resourceType</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmProfileResourceType : DynamicData {
    /// <summary>
    /// The resource type is wrapped as a string inside an object.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("resourceType")]
      public string resourceType { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmProfileType</code>.
    /// </summary>
    /// <summary>Encapsulate various profile types more explicitly in various methods (e.g. create profile) by changing the profile argument type to PbmProfileType instead of string.</summary>
    /// <class>
    /// <name>PbmProfileType</name>
    /// <wsdlName>PbmProfileType</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>uniqueId</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmProfileType : DynamicData {
    /// <summary>
    /// Its uniqueId has the same shape as PbmProfileId, but it is a separate type on the wire.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("uniqueId")]
      public string uniqueId { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmPropertyMismatchFault</code>.
    /// </summary>
    /// <summary>Faults with more specific information about capability metadata property mismatches.</summary>
    /// <class>
    /// <name>PbmPropertyMismatchFault</name>
    /// <wsdlName>PbmPropertyMismatchFault</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmCompatibilityCheckFault</extends>
    /// <field>
    /// <name>capabilityInstanceId</name>
    /// <type>PbmCapabilityMetadataUniqueId</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>requirementPropertyInstance</name>
    /// <type>PbmCapabilityPropertyInstance</type>
    /// <version>1.0</version>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmCapabilityProfilePropertyMismatchFault))]
    public class PbmPropertyMismatchFault : PbmCompatibilityCheckFault {
    /// <summary>
    /// This id names the capability instance whose property did not match.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("capabilityInstanceId")]
      public PbmCapabilityMetadataUniqueId capabilityInstanceId { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("requirementPropertyInstance")]
      public PbmCapabilityPropertyInstance requirementPropertyInstance { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryAssociatedEntitiesType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryAssociatedEntitiesRequestType {
    /// <summary>
    /// Each profile id is written as its own repeated profiles element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profiles")]
      public PbmProfileId[] profiles { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryAssociatedEntityType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryAssociatedEntityRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// This profile is a single id, not an array.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profile")]
      public PbmProfileId profile { get; set; }
    /// <summary>
    /// entityType is a free-form string that narrows the results.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entityType")]
      public string entityType { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryAssociatedProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryAssociatedProfileRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Only one entity is sent here, unlike the plural request, which takes an array.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entity")]
      public PbmServerObjectRef entity { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryAssociatedProfilesType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryAssociatedProfilesRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each entity is written as its own repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entities")]
      public PbmServerObjectRef[] entities { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryByRollupComplianceStatusType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryByRollupComplianceStatusRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// status is sent as a plain string.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("status")]
      public string status { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryDefaultRequirementProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryDefaultRequirementProfileRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Only one hub is sent here, while the plural request takes an array of datastores.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hub")]
      public PbmPlacementHub hub { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryDefaultRequirementProfilesType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryDefaultRequirementProfilesRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each hub is written as its own repeated datastores element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("datastores")]
      public PbmPlacementHub[] datastores { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryMatchingHubType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryMatchingHubRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each hub to search is written as a repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubsToSearch")]
      public PbmPlacementHub[] hubsToSearch { get; set; }
    /// <summary>
    /// The matching is done against an existing profile, given by id.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profile")]
      public PbmProfileId profile { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryMatchingHubWithSpecType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryMatchingHubWithSpecRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("hubsToSearch")]
      public PbmPlacementHub[] hubsToSearch { get; set; }
    /// <summary>
    /// This takes a create spec in place of the profile id used by the plain matching-hub request.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("createSpec")]
      public PbmCapabilityProfileCreateSpec createSpec { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryProfileRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// This is the resource type filter, sent as a wrapped string.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("resourceType")]
      public PbmProfileResourceType resourceType { get; set; }
    /// <summary>
    /// profileCategory is a plain string. The element is left out when it is null.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileCategory")]
      public string profileCategory { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmQueryProfileResult</code>.
    /// </summary>
    /// <summary>Encapsulates query profile results including unresolved PROFILE_NAME to PROFILE_ID mapping.</summary>
    /// <class>
    /// <name>PbmQueryProfileResult</name>
    /// <wsdlName>PbmQueryProfileResult</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>object</name>
    /// <type>PbmServerObjectRef</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>profileId</name>
    /// <type>PbmProfileId[]</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>fault</name>
    /// <type>LocalizedMethodFault</type>
    /// <version>1.0</version>
    /// <privilegeCheckRequired>false</privilegeCheckRequired>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(PbmProfileQueryProfileResultInternal))]
    public class PbmQueryProfileResult : DynamicData {
    /// <summary>
    /// The @ prefix is needed because object is a C# keyword. The XmlElement name keeps the wire
    /// element as "object", so a renamed property would still read and write the same XML.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("object")]
      public PbmServerObjectRef @object { get; set; }
    /// <summary>
    /// The profile ids are optional, and each one is written as its own repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileId")]
      public PbmProfileId[] profileId { get; set; }
    /// <summary>
    /// A fault is only present when the lookup failed for this object.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("fault")]
      public LocalizedMethodFault fault { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmQueryReplicationGroupResult</code>.
    /// </summary>
    /// <summary>Encapsulates query replication group result with entity to replication group id mapping.</summary>
    /// <class>
    /// <name>PbmQueryReplicationGroupResult</name>
    /// <wsdlName>PbmQueryReplicationGroupResult</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>DynamicData</extends>
    /// <field>
    /// <name>object</name>
    /// <type>PbmServerObjectRef</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>replicationGroupId</name>
    /// <type>ReplicationGroupId</type>
    /// <version>1.0</version>
    /// </field>
    /// <field>
    /// <name>fault</name>
    /// <type>LocalizedMethodFault</type>
    /// <version>1.0</version>
    /// <privilegeCheckRequired>false</privilegeCheckRequired>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryReplicationGroupResult : DynamicData {
    /// <summary>
    /// The @ prefix escapes the object keyword, and the element name stays "object" on the wire.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("object")]
      public PbmServerObjectRef @object { get; set; }
    /// <summary>
    /// This is one replication group id for each object.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("replicationGroupId")]
      public ReplicationGroupId replicationGroupId { get; set; }
    /// <summary>
    /// A fault is set when the lookup failed for this object.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("fault")]
      public LocalizedMethodFault fault { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQueryReplicationGroupsType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQueryReplicationGroupsRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each entity is written as its own repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("entities")]
      public PbmServerObjectRef[] entities { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmQuerySpaceStatsForStorageContainerType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmQuerySpaceStatsForStorageContainerRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// This is a single datastore reference.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("datastore")]
      public PbmServerObjectRef datastore { get; set; }
    /// <summary>
    /// Each profile id is written as its own repeated element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("capabilityProfileId")]
      public PbmProfileId[] capabilityProfileId { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmResetDefaultRequirementProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmResetDefaultRequirementProfileRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// The profile is given by id.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profile")]
      public PbmProfileId profile { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmResetVSanDefaultProfileType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmResetVSanDefaultProfileRequestType {
    /// <summary>
    /// This request carries only the target reference.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    }

    /// <summary>
    /// Represents the SOAP data object <code>PbmResourceInUse</code>.
    /// </summary>
    /// <summary>Failed to complete an operation due to concurrent modification.</summary>
    /// <class>
    /// <name>PbmResourceInUse</name>
    /// <wsdlName>PbmResourceInUse</wsdlName>
    /// <version>1.0</version>
    /// <namespace>urn:pbm</namespace>
    /// <extends>PbmFault</extends>
    /// <field>
    /// <name>type</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// <field>
    /// <name>name</name>
    /// <type>string</type>
    /// <version>1.0</version>
    /// <optional>true</optional>
    /// </field>
    /// </class>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmResourceInUse : PbmFault {
    /// <summary>
    /// type and name are both optional strings. Either one is left out when it is null.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("type")]
      public string type { get; set; }
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("name")]
      public string name { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmRetrieveContentType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmRetrieveContentRequestType {
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    /// <summary>
    /// Each profile id is written as its own repeated profileIds element.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("profileIds")]
      public PbmProfileId[] profileIds { get; set; }
    }

    /// <summary>
    /// The XML part of the <code>PbmRetrieveServiceContentType</code> request.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "urn:pbm")]
    [System.Runtime.Serialization.DataContract]
    public class PbmRetrieveServiceContentRequestType {
    /// <summary>
    /// This request carries only the target reference.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.Xml.Serialization.XmlElement("_this")]
      public ManagedObjectReference _this { get; set; }
    }
}
