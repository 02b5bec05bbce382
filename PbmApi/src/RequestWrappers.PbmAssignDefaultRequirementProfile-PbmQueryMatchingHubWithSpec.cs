#pragma warning disable 1591

namespace PbmApi {
    
    
    /// <summary>
    /// XmlRootAttribute sets a namespace but no ElementName, so the root element takes the class
    /// name, here PbmAssignDefaultRequirementProfile; renaming the class changes the element name
    /// on the wire.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmAssignDefaultRequirementProfile : PbmAssignDefaultRequirementProfileRequestType {
    }

    /// <summary>
    /// Serializes as root element PbmCheckCompatibility in urn:pbm, carrying only the members of
    /// PbmCheckCompatibilityRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompatibility : PbmCheckCompatibilityRequestType {
    }

    /// <summary>
    /// Its root element, PbmCheckCompatibilityWithSpec, differs from the previous wrapper's only by
    /// the suffix, so the two classes map to separate request elements.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompatibilityWithSpec : PbmCheckCompatibilityWithSpecRequestType {
    }

    /// <summary>
    /// Root element PbmCheckCompliance; the body is empty, so every field comes from
    /// PbmCheckComplianceRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckCompliance : PbmCheckComplianceRequestType {
    }

    /// <summary>
    /// Root element PbmCheckRequirements in namespace urn:pbm.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckRequirements : PbmCheckRequirementsRequestType {
    }

    /// <summary>
    /// Root element PbmCheckRollupCompliance, with fields taken from
    /// PbmCheckRollupComplianceRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCheckRollupCompliance : PbmCheckRollupComplianceRequestType {
    }

    /// <summary>
    /// Root element PbmCreate in urn:pbm; the wrapper adds nothing to PbmCreateRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmCreate : PbmCreateRequestType {
    }

    /// <summary>
    /// Root element PbmDelete, with fields inherited from PbmDeleteRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmDelete : PbmDeleteRequestType {
    }

    /// <summary>
    /// Root element PbmFetchCapabilityMetadata in urn:pbm.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchCapabilityMetadata : PbmFetchCapabilityMetadataRequestType {
    }

    /// <summary>
    /// Root element PbmFetchCapabilitySchema, with fields taken from
    /// PbmFetchCapabilitySchemaRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchCapabilitySchema : PbmFetchCapabilitySchemaRequestType {
    }

    /// <summary>
    /// Root element PbmFetchComplianceResult in namespace urn:pbm.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchComplianceResult : PbmFetchComplianceResultRequestType {
    }

    /// <summary>
    /// Root element PbmFetchResourceType; the wrapper adds nothing to
    /// PbmFetchResourceTypeRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchResourceType : PbmFetchResourceTypeRequestType {
    }

    /// <summary>
    /// Root element PbmFetchRollupComplianceResult, kept apart from PbmFetchComplianceResult by its
    /// class name alone.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchRollupComplianceResult : PbmFetchRollupComplianceResultRequestType {
    }

    /// <summary>
    /// Root element PbmFetchVendorInfo in urn:pbm.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFetchVendorInfo : PbmFetchVendorInfoRequestType {
    }

    /// <summary>
    /// Root element PbmFindApplicableDefaultProfile, with fields from
    /// PbmFindApplicableDefaultProfileRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmFindApplicableDefaultProfile : PbmFindApplicableDefaultProfileRequestType {
    }

    /// <summary>
    /// Root element PbmQueryAssociatedEntities; the plural name gives it an element separate from
    /// PbmQueryAssociatedEntity below.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedEntities : PbmQueryAssociatedEntitiesRequestType {
    }

    /// <summary>
    /// Root element PbmQueryAssociatedEntity, the singular form of the wrapper above.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedEntity : PbmQueryAssociatedEntityRequestType {
    }

    /// <summary>
    /// Root element PbmQueryAssociatedProfile, with fields from
    /// PbmQueryAssociatedProfileRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedProfile : PbmQueryAssociatedProfileRequestType {
    }

    /// <summary>
    /// Root element PbmQueryAssociatedProfiles, which differs by one letter from the wrapper above
    /// and is a separate request element.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryAssociatedProfiles : PbmQueryAssociatedProfilesRequestType {
    }

    /// <summary>
    /// Root element PbmQueryByRollupComplianceStatus in urn:pbm.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryByRollupComplianceStatus : PbmQueryByRollupComplianceStatusRequestType {
    }

    /// <summary>
    /// Root element PbmQueryDefaultRequirementProfile; the wrapper adds nothing to its base.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryDefaultRequirementProfile : PbmQueryDefaultRequirementProfileRequestType {
    }

    /// <summary>
    /// Root element PbmQueryDefaultRequirementProfiles, the plural counterpart of the wrapper
    /// above.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryDefaultRequirementProfiles : PbmQueryDefaultRequirementProfilesRequestType {
    }

    /// <summary>
    /// Root element PbmQueryMatchingHub, with fields from PbmQueryMatchingHubRequestType.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryMatchingHub : PbmQueryMatchingHubRequestType {
    }

    /// <summary>
    /// Root element PbmQueryMatchingHubWithSpec in urn:pbm, built like every other wrapper in this
    /// namespace.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm")]
    public class PbmQueryMatchingHubWithSpec : PbmQueryMatchingHubWithSpecRequestType {
    }

}
