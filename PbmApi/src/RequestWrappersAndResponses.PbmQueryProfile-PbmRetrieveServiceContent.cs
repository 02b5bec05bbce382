#pragma warning disable 1591

namespace PbmApi {
    using Vim25Api;
    using System.Runtime.Serialization;
    using System;

    
    /// <summary>
    /// Request wrapper shape used by every class down to PbmUpdate: the class only subclasses the
    /// operation's request type and names the root element, so the fields, their order and their
    /// XML names all come from the base type. The XmlRoot string is what the receiving side sees as
    /// the element name, and in each wrapper here it equals the class name, so a rename of either
    /// should keep the two matched.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQueryProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQueryProfile : PbmApi.PbmQueryProfileRequestType {
    }

    /// <summary>
    /// IsNullable=false tells XmlSerializer that the root is written as a plain element and is
    /// never given an xsi:nil form.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQueryReplicationGroups", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQueryReplicationGroups : PbmApi.PbmQueryReplicationGroupsRequestType {
    }

    /// <summary>
    /// DataContract is applied here without any DataMember, as on the other wrappers, so this
    /// subclass adds no data-contract members; whatever DataContractSerializer writes for it is set
    /// by the base type's own attributes.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQuerySpaceStatsForStorageContainer", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQuerySpaceStatsForStorageContainer : PbmApi.PbmQuerySpaceStatsForStorageContainerRequestType {
    }

    /// <summary>
    /// Serializable lets runtime formatters handle instances. It has no effect on the XML element
    /// names or layout, which come only from the Xml.Serialization attributes.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmResetDefaultRequirementProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmResetDefaultRequirementProfile : PbmApi.PbmResetDefaultRequirementProfileRequestType {
    }

    /// <summary>
    /// Same wrapper shape as the reset above; the two differ only in their root element name and in
    /// which base request type supplies the fields.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmResetVSanDefaultProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmResetVSanDefaultProfile : PbmApi.PbmResetVSanDefaultProfileRequestType {
    }

    /// <summary>
    /// PbmRetrieveContent and the next wrapper have similar names but map to different replies:
    /// this one is answered by PbmRetrieveContentResponse, which holds an array of PbmProfile.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmRetrieveContent", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmRetrieveContent : PbmApi.PbmRetrieveContentRequestType {
    }

    /// <summary>
    /// Its reply type, PbmRetrieveServiceContentResponse, holds one PbmServiceInstanceContent
    /// rather than an array.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmRetrieveServiceContent", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmRetrieveServiceContent : PbmApi.PbmRetrieveServiceContentRequestType {
    }

    /// <summary>
    /// Last request wrapper; every class after it is a response holder.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmUpdate", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmUpdate : PbmApi.PbmUpdateRequestType {
    }

    /// <summary>
    /// Response holder shape used by every remaining class: XmlRoot gives only the namespace, so
    /// the root element name defaults to the class name, here PbmCheckCompatibilityResponse.
    /// XmlSerializer requires the incoming root to match that name, so each holder can only read
    /// the reply of its own operation, even where two holders share a payload type.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckCompatibilityResponse {
        
        /// <summary>
        /// XmlElement on an array makes each item a sibling returnval element with no wrapping
        /// container; three results are three returnval elements and give an array of length 3.
        /// When the reply has no returnval element at all, XmlSerializer leaves the property null
        /// rather than assigning an empty array, so callers need a null check before iterating.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementCompatibilityResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckCompatibilityWithSpecResponse {
        
        /// <summary>
        /// Same payload type and flat array shape as PbmCheckCompatibilityResponse; only the root
        /// element name differs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementCompatibilityResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckComplianceResponse {
        
        /// <summary>
        /// Carries PbmComplianceResult items, the same element type
        /// PbmFetchComplianceResultResponse uses, so code that handles one reply's results can take
        /// the other's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckRequirementsResponse {
        
        /// <summary>
        /// Reuses PbmPlacementCompatibilityResult, as both compatibility responses above do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementCompatibilityResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckRollupComplianceResponse {
        
        /// <summary>
        /// Rollup results share their element type with PbmFetchRollupComplianceResultResponse
        /// below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmRollupComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCreateResponse {
        
        /// <summary>
        /// Unlike the array holders, returnval here is a single PbmProfileId, and it stays null if
        /// the reply carries no returnval element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmDeleteResponse {
        
        /// <summary>
        /// The reply is an array of PbmProfileOperationOutcome items rather than a single status
        /// value, so a caller has to inspect each item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileOperationOutcome[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchCapabilityMetadataResponse {
        
        /// <summary>
        /// Capability metadata arrives as one array of per-category items, read from flat returnval
        /// elements like the other array replies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilityMetadataPerCategory[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchCapabilitySchemaResponse {
        
        /// <summary>
        /// Array of PbmCapabilitySchema, read from flat returnval elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilitySchema[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchComplianceResultResponse {
        
        /// <summary>
        /// Same PbmComplianceResult array shape as PbmCheckComplianceResponse, under a different
        /// root name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchResourceTypeResponse {
        
        /// <summary>
        /// Array of PbmProfileResourceType, following the same null-when-absent rule as the other
        /// array replies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileResourceType[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchRollupComplianceResultResponse {
        
        /// <summary>
        /// Same PbmRollupComplianceResult array shape as PbmCheckRollupComplianceResponse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmRollupComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchVendorInfoResponse {
        
        /// <summary>
        /// Vendor information comes as an array of PbmCapabilityVendorResourceTypeInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilityVendorResourceTypeInfo[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFindApplicableDefaultProfileResponse {
        
        /// <summary>
        /// Returns full PbmProfile items, the same element type PbmRetrieveContentResponse carries,
        /// rather than bare PbmProfileId values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfile[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedEntitiesResponse {
        
        /// <summary>
        /// The plural AssociatedEntities and AssociatedProfiles replies both carry
        /// PbmQueryProfileResult items, while the singular forms carry PbmServerObjectRef and
        /// PbmProfileId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryProfileResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedEntityResponse {
        
        /// <summary>
        /// Array of PbmServerObjectRef, the same element type
        /// PbmQueryByRollupComplianceStatusResponse uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmServerObjectRef[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedProfileResponse {
        
        /// <summary>
        /// Array of PbmProfileId, the same shape as PbmQueryProfileResponse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedProfilesResponse {
        
        /// <summary>
        /// Same PbmQueryProfileResult array shape as PbmQueryAssociatedEntitiesResponse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryProfileResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryByRollupComplianceStatusResponse {
        
        /// <summary>
        /// Array of PbmServerObjectRef, read from flat returnval elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmServerObjectRef[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryDefaultRequirementProfileResponse {
        
        /// <summary>
        /// Singular form: one PbmProfileId, null when the reply has no returnval element; compare
        /// the plural holder just below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryDefaultRequirementProfilesResponse {
        
        /// <summary>
        /// Plural form: an array of PbmDefaultProfileInfo, which is a different type from the
        /// single PbmProfileId above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmDefaultProfileInfo[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryMatchingHubResponse {
        
        /// <summary>
        /// Array of PbmPlacementHub; the WithSpec holder next has the same payload under a
        /// different root name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementHub[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryMatchingHubWithSpecResponse {
        
        /// <summary>
        /// Same PbmPlacementHub array shape as PbmQueryMatchingHubResponse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementHub[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryProfileResponse {
        
        /// <summary>
        /// Reply holder for the PbmQueryProfile wrapper at the top, carrying an array of
        /// PbmProfileId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryReplicationGroupsResponse {
        
        /// <summary>
        /// Array of PbmQueryReplicationGroupResult, the reply for the PbmQueryReplicationGroups
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryReplicationGroupResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQuerySpaceStatsForStorageContainerResponse {
        
        /// <summary>
        /// Array of PbmDatastoreSpaceStatistics, the reply for the
        /// PbmQuerySpaceStatsForStorageContainer wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmDatastoreSpaceStatistics[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmRetrieveContentResponse {
        
        /// <summary>
        /// Array of full PbmProfile items, the reply for the PbmRetrieveContent wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfile[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmRetrieveServiceContentResponse {
        
        /// <summary>
        /// The reply for the PbmRetrieveServiceContent wrapper is one PbmServiceInstanceContent
        /// object rather than an array, and it is null if the reply has no returnval element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmServiceInstanceContent returnval { get; set; }
    }
}
#pragma warning restore 1591
