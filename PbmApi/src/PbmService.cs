/*
 * Turns each operation of a SOAP endpoint into a typed method that builds a request object, sends
 * it through a shared SoapBroker and hands back the deserialized reply. Every method takes the
 * same path. It copies its arguments into a request type named after the operation and posts it to
 * m_serviceUrl with the same namespace string. It then passes the HTTP response and the operation
 * name to ValidateResponse. Methods that return a value then read the matching ...Response type
 * and return its returnval. The URL and broker are set once through the constructor chain, are
 * shared by every call, and are the only state the class keeps.
 */
using SoapClient;
using SoapClient.Soap;
using System.Xml.Serialization;
using Vim25Api;

namespace PbmApi {
   /// <summary>
   /// Every operation method is virtual, so a subclass can override one operation and inherit the
   /// rest, for example to stand in for the remote call.
   /// </summary>
   public class PbmService  {
      /// <summary>
      /// Endpoint that every request is posted to. Only the last constructor assigns it, so it does
      /// not change after construction.
      /// </summary>
      private string m_serviceUrl;
      /// <summary>
      /// Sends requests, checks replies and deserializes bodies for all methods of this instance.
      /// Whether calls may run concurrently on one PbmService depends on whether this shared broker
      /// allows that.
      /// </summary>
      private SoapClient.Soap.SoapBroker m_broker;

      /// <summary>
      /// Chains to the URL constructor with a fixed default endpoint, which then chains again to
      /// build a SoapBroker with its parameterless constructor.
      /// </summary>
      public PbmService() : this("https://localhost/sdk/pbmService") {
      }

      /// <summary>
      /// The broker is created with no arguments, so how it sends HTTP is left entirely to
      /// SoapBroker's own defaults.
      /// </summary>
      public PbmService(string serviceUrl) 
         :this(serviceUrl, new SoapClient.Soap.SoapBroker()){
      }

      /// <summary>
      /// Lets the caller supply the HttpClient the new broker wraps, so handler and timeout
      /// settings made on that client apply to every call here.
      /// </summary>
      public PbmService(string serviceUrl, System.Net.Http.HttpClient client)
         :this(serviceUrl, new SoapClient.Soap.SoapBroker(client)){
      }

      /// <summary>
      /// All other constructors end here. Both values are stored as given with no null check, so a
      /// null broker only fails, with a NullReferenceException, at the first operation call.
      /// </summary>
      public PbmService(string serviceUrl, SoapClient.Soap.SoapBroker broker) {
         m_serviceUrl = serviceUrl;
         m_broker = broker;
      }

      /// <summary>
      /// Sends the request and validates the reply but reads no body, because nothing is returned.
      /// Any failure therefore surfaces only through what ValidateResponse does with the response.
      /// </summary>
      public virtual void PbmAssignDefaultRequirementProfile(ManagedObjectReference _this,PbmProfileId profile,PbmPlacementHub[] datastores) {
         PbmAssignDefaultRequirementProfile req = new PbmAssignDefaultRequirementProfile();
         req._this = _this;
         req.profile = profile;
         req.datastores = datastores;

         // The using block disposes the HTTP response when the block exits, including when
         // ValidateResponse throws. No method keeps a response beyond its call.
         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmAssignDefaultRequirementProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmAssignDefaultRequirementProfile");
         }
      }

      /// <summary>
      /// Reads the reply only after ValidateResponse returns, then hands back the returnval array
      /// from the deserialized body directly, with no filtering or post-processing.
      /// </summary>
      public virtual PbmPlacementCompatibilityResult[] PbmCheckCompatibility(ManagedObjectReference _this,PbmPlacementHub[] hubsToSearch,PbmProfileId profile) {
         PbmCheckCompatibility req = new PbmCheckCompatibility();
         req._this = _this;
         req.hubsToSearch = hubsToSearch;
         req.profile = profile;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCheckCompatibility>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            // Validation runs before the body is read. Swapping these two calls would deserialize
            // the reply as PbmCheckCompatibilityResponse before its status had been checked.
            m_broker.ValidateResponse(httpResponse, "PbmCheckCompatibility");
            PbmCheckCompatibilityResponse resp = m_broker.ReadSoapResponse<PbmCheckCompatibilityResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Same flow and result type as PbmCheckCompatibility, but it sends a
      /// PbmCapabilityProfileCreateSpec in the request field profileSpec instead of a PbmProfileId.
      /// </summary>
      public virtual PbmPlacementCompatibilityResult[] PbmCheckCompatibilityWithSpec(ManagedObjectReference _this,PbmPlacementHub[] hubsToSearch,PbmCapabilityProfileCreateSpec profileSpec) {
         PbmCheckCompatibilityWithSpec req = new PbmCheckCompatibilityWithSpec();
         req._this = _this;
         req.hubsToSearch = hubsToSearch;
         req.profileSpec = profileSpec;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCheckCompatibilityWithSpec>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmCheckCompatibilityWithSpec");
            PbmCheckCompatibilityWithSpecResponse resp = m_broker.ReadSoapResponse<PbmCheckCompatibilityWithSpecResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// entities and profile are copied into the request unchanged. The reply is a
      /// PbmComplianceResult array, the same element type PbmFetchComplianceResult returns for the
      /// same pair of arguments.
      /// </summary>
      public virtual PbmComplianceResult[] PbmCheckCompliance(ManagedObjectReference _this,PbmServerObjectRef[] entities,PbmProfileId profile) {
         PbmCheckCompliance req = new PbmCheckCompliance();
         req._this = _this;
         req.entities = entities;
         req.profile = profile;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCheckCompliance>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmCheckCompliance");
            PbmCheckComplianceResponse resp = m_broker.ReadSoapResponse<PbmCheckComplianceResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// All three arguments and _this go into one PbmCheckRequirements request. Nothing here
      /// checks them, so a null or empty array is sent as-is and any rejection comes back through
      /// ValidateResponse.
      /// </summary>
      public virtual PbmPlacementCompatibilityResult[] PbmCheckRequirements(ManagedObjectReference _this,PbmPlacementHub[] hubsToSearch,PbmServerObjectRef placementSubjectRef,PbmPlacementRequirement[] placementSubjectRequirement) {
         PbmCheckRequirements req = new PbmCheckRequirements();
         req._this = _this;
         req.hubsToSearch = hubsToSearch;
         req.placementSubjectRef = placementSubjectRef;
         req.placementSubjectRequirement = placementSubjectRequirement;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCheckRequirements>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmCheckRequirements");
            PbmCheckRequirementsResponse resp = m_broker.ReadSoapResponse<PbmCheckRequirementsResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// entity is an array and fills the request field of the same name. The result is read from
      /// PbmCheckRollupComplianceResponse, the same element type PbmFetchRollupComplianceResult
      /// returns.
      /// </summary>
      public virtual PbmRollupComplianceResult[] PbmCheckRollupCompliance(ManagedObjectReference _this,PbmServerObjectRef[] entity) {
         PbmCheckRollupCompliance req = new PbmCheckRollupCompliance();
         req._this = _this;
         req.entity = entity;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCheckRollupCompliance>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmCheckRollupCompliance");
            PbmCheckRollupComplianceResponse resp = m_broker.ReadSoapResponse<PbmCheckRollupComplianceResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Returns the PbmProfileId read from the reply. That type is what PbmUpdate, PbmDelete and
      /// PbmRetrieveContent take, so their calls can be chained through the value returned here.
      /// </summary>
      public virtual PbmProfileId PbmCreate(ManagedObjectReference _this,PbmCapabilityProfileCreateSpec createSpec) {
         PbmCreate req = new PbmCreate();
         req._this = _this;
         req.createSpec = createSpec;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmCreate>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmCreate");
            PbmCreateResponse resp = m_broker.ReadSoapResponse<PbmCreateResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Sends every id in profileId in a single request. Unlike PbmUpdate, which returns nothing,
      /// it returns a PbmProfileOperationOutcome array read from the reply.
      /// </summary>
      public virtual PbmProfileOperationOutcome[] PbmDelete(ManagedObjectReference _this,PbmProfileId[] profileId) {
         PbmDelete req = new PbmDelete();
         req._this = _this;
         req.profileId = profileId;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmDelete>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmDelete");
            PbmDeleteResponse resp = m_broker.ReadSoapResponse<PbmDeleteResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// resourceType and vendorUuid are forwarded unchanged. A PbmProfileResourceType value for
      /// the first argument can be obtained from PbmFetchResourceType.
      /// </summary>
      public virtual PbmCapabilityMetadataPerCategory[] PbmFetchCapabilityMetadata(ManagedObjectReference _this,PbmProfileResourceType resourceType,string vendorUuid) {
         PbmFetchCapabilityMetadata req = new PbmFetchCapabilityMetadata();
         req._this = _this;
         req.resourceType = resourceType;
         req.vendorUuid = vendorUuid;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchCapabilityMetadata>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchCapabilityMetadata");
            PbmFetchCapabilityMetadataResponse resp = m_broker.ReadSoapResponse<PbmFetchCapabilityMetadataResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// vendorUuid is one string and lineOfService is a string array. Both are forwarded without
      /// local checks, and the reply's PbmCapabilitySchema array is returned.
      /// </summary>
      public virtual PbmCapabilitySchema[] PbmFetchCapabilitySchema(ManagedObjectReference _this,string vendorUuid,string[] lineOfService) {
         PbmFetchCapabilitySchema req = new PbmFetchCapabilitySchema();
         req._this = _this;
         req.vendorUuid = vendorUuid;
         req.lineOfService = lineOfService;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchCapabilitySchema>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchCapabilitySchema");
            PbmFetchCapabilitySchemaResponse resp = m_broker.ReadSoapResponse<PbmFetchCapabilitySchemaResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Takes exactly the same arguments as PbmCheckCompliance and returns the same result type,
      /// but it is sent as a different request type with its own operation name.
      /// </summary>
      public virtual PbmComplianceResult[] PbmFetchComplianceResult(ManagedObjectReference _this,PbmServerObjectRef[] entities,PbmProfileId profile) {
         PbmFetchComplianceResult req = new PbmFetchComplianceResult();
         req._this = _this;
         req.entities = entities;
         req.profile = profile;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchComplianceResult>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchComplianceResult");
            PbmFetchComplianceResultResponse resp = m_broker.ReadSoapResponse<PbmFetchComplianceResultResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// The request carries only _this, so the reply depends solely on the object that reference
      /// names.
      /// </summary>
      public virtual PbmProfileResourceType[] PbmFetchResourceType(ManagedObjectReference _this) {
         PbmFetchResourceType req = new PbmFetchResourceType();
         req._this = _this;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchResourceType>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchResourceType");
            PbmFetchResourceTypeResponse resp = m_broker.ReadSoapResponse<PbmFetchResourceTypeResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Mirrors PbmCheckRollupCompliance in arguments and result type, differing only in the
      /// request and response classes used.
      /// </summary>
      public virtual PbmRollupComplianceResult[] PbmFetchRollupComplianceResult(ManagedObjectReference _this,PbmServerObjectRef[] entity) {
         PbmFetchRollupComplianceResult req = new PbmFetchRollupComplianceResult();
         req._this = _this;
         req.entity = entity;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchRollupComplianceResult>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchRollupComplianceResult");
            PbmFetchRollupComplianceResultResponse resp = m_broker.ReadSoapResponse<PbmFetchRollupComplianceResultResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Takes the same PbmProfileResourceType as PbmFetchCapabilityMetadata but no vendor id, and
      /// returns PbmCapabilityVendorResourceTypeInfo entries.
      /// </summary>
      public virtual PbmCapabilityVendorResourceTypeInfo[] PbmFetchVendorInfo(ManagedObjectReference _this,PbmProfileResourceType resourceType) {
         PbmFetchVendorInfo req = new PbmFetchVendorInfo();
         req._this = _this;
         req.resourceType = resourceType;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFetchVendorInfo>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFetchVendorInfo");
            PbmFetchVendorInfoResponse resp = m_broker.ReadSoapResponse<PbmFetchVendorInfoResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Returns full PbmProfile objects rather than ids, so no follow-up PbmRetrieveContent call
      /// is needed to inspect them.
      /// </summary>
      public virtual PbmProfile[] PbmFindApplicableDefaultProfile(ManagedObjectReference _this,PbmPlacementHub[] datastores) {
         PbmFindApplicableDefaultProfile req = new PbmFindApplicableDefaultProfile();
         req._this = _this;
         req.datastores = datastores;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmFindApplicableDefaultProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmFindApplicableDefaultProfile");
            PbmFindApplicableDefaultProfileResponse resp = m_broker.ReadSoapResponse<PbmFindApplicableDefaultProfileResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Sends a PbmProfileId array and receives PbmQueryProfileResult entries, the same result
      /// type PbmQueryAssociatedProfiles returns for an entity array.
      /// </summary>
      public virtual PbmQueryProfileResult[] PbmQueryAssociatedEntities(ManagedObjectReference _this,PbmProfileId[] profiles) {
         PbmQueryAssociatedEntities req = new PbmQueryAssociatedEntities();
         req._this = _this;
         req.profiles = profiles;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryAssociatedEntities>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryAssociatedEntities");
            PbmQueryAssociatedEntitiesResponse resp = m_broker.ReadSoapResponse<PbmQueryAssociatedEntitiesResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Takes one profile plus an entityType string and returns PbmServerObjectRef entries.
      /// PbmQueryAssociatedEntities instead takes a profile array and returns PbmQueryProfileResult
      /// entries.
      /// </summary>
      public virtual PbmServerObjectRef[] PbmQueryAssociatedEntity(ManagedObjectReference _this,PbmProfileId profile,string entityType) {
         PbmQueryAssociatedEntity req = new PbmQueryAssociatedEntity();
         req._this = _this;
         req.profile = profile;
         req.entityType = entityType;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryAssociatedEntity>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryAssociatedEntity");
            PbmQueryAssociatedEntityResponse resp = m_broker.ReadSoapResponse<PbmQueryAssociatedEntityResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Takes a single PbmServerObjectRef and returns an id array. Those ids can be passed to
      /// PbmRetrieveContent to get the full profiles.
      /// </summary>
      public virtual PbmProfileId[] PbmQueryAssociatedProfile(ManagedObjectReference _this,PbmServerObjectRef entity) {
         PbmQueryAssociatedProfile req = new PbmQueryAssociatedProfile();
         req._this = _this;
         req.entity = entity;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryAssociatedProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryAssociatedProfile");
            PbmQueryAssociatedProfileResponse resp = m_broker.ReadSoapResponse<PbmQueryAssociatedProfileResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Array form of PbmQueryAssociatedProfile, with each result wrapped in a
      /// PbmQueryProfileResult instead of a bare id.
      /// </summary>
      public virtual PbmQueryProfileResult[] PbmQueryAssociatedProfiles(ManagedObjectReference _this,PbmServerObjectRef[] entities) {
         PbmQueryAssociatedProfiles req = new PbmQueryAssociatedProfiles();
         req._this = _this;
         req.entities = entities;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryAssociatedProfiles>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryAssociatedProfiles");
            PbmQueryAssociatedProfilesResponse resp = m_broker.ReadSoapResponse<PbmQueryAssociatedProfilesResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// status is a plain string forwarded without validation, so an unrecognized value is handled
      /// entirely by the server and ValidateResponse.
      /// </summary>
      public virtual PbmServerObjectRef[] PbmQueryByRollupComplianceStatus(ManagedObjectReference _this,string status) {
         PbmQueryByRollupComplianceStatus req = new PbmQueryByRollupComplianceStatus();
         req._this = _this;
         req.status = status;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryByRollupComplianceStatus>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryByRollupComplianceStatus");
            PbmQueryByRollupComplianceStatusResponse resp = m_broker.ReadSoapResponse<PbmQueryByRollupComplianceStatusResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Single-hub form that returns one PbmProfileId. PbmQueryDefaultRequirementProfiles takes a
      /// hub array and returns PbmDefaultProfileInfo entries.
      /// </summary>
      public virtual PbmProfileId PbmQueryDefaultRequirementProfile(ManagedObjectReference _this,PbmPlacementHub hub) {
         PbmQueryDefaultRequirementProfile req = new PbmQueryDefaultRequirementProfile();
         req._this = _this;
         req.hub = hub;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryDefaultRequirementProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryDefaultRequirementProfile");
            PbmQueryDefaultRequirementProfileResponse resp = m_broker.ReadSoapResponse<PbmQueryDefaultRequirementProfileResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// datastores is a PbmPlacementHub array, the same type PbmAssignDefaultRequirementProfile
      /// and PbmFindApplicableDefaultProfile send under that field name.
      /// </summary>
      public virtual PbmDefaultProfileInfo[] PbmQueryDefaultRequirementProfiles(ManagedObjectReference _this,PbmPlacementHub[] datastores) {
         PbmQueryDefaultRequirementProfiles req = new PbmQueryDefaultRequirementProfiles();
         req._this = _this;
         req.datastores = datastores;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryDefaultRequirementProfiles>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryDefaultRequirementProfiles");
            PbmQueryDefaultRequirementProfilesResponse resp = m_broker.ReadSoapResponse<PbmQueryDefaultRequirementProfilesResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Returns hubs of the same PbmPlacementHub type as the hubsToSearch input, read from
      /// PbmQueryMatchingHubResponse.
      /// </summary>
      public virtual PbmPlacementHub[] PbmQueryMatchingHub(ManagedObjectReference _this,PbmPlacementHub[] hubsToSearch,PbmProfileId profile) {
         PbmQueryMatchingHub req = new PbmQueryMatchingHub();
         req._this = _this;
         req.hubsToSearch = hubsToSearch;
         req.profile = profile;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryMatchingHub>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryMatchingHub");
            PbmQueryMatchingHubResponse resp = m_broker.ReadSoapResponse<PbmQueryMatchingHubResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Spec-based form of PbmQueryMatchingHub. Here the spec goes into a request field named
      /// createSpec, while PbmCheckCompatibilityWithSpec uses profileSpec, so each assignment must
      /// match its own request class.
      /// </summary>
      public virtual PbmPlacementHub[] PbmQueryMatchingHubWithSpec(ManagedObjectReference _this,PbmPlacementHub[] hubsToSearch,PbmCapabilityProfileCreateSpec createSpec) {
         PbmQueryMatchingHubWithSpec req = new PbmQueryMatchingHubWithSpec();
         req._this = _this;
         req.hubsToSearch = hubsToSearch;
         req.createSpec = createSpec;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryMatchingHubWithSpec>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryMatchingHubWithSpec");
            PbmQueryMatchingHubWithSpecResponse resp = m_broker.ReadSoapResponse<PbmQueryMatchingHubWithSpecResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// resourceType and profileCategory are forwarded unchanged. The returned ids can be passed
      /// to PbmRetrieveContent or PbmDelete.
      /// </summary>
      public virtual PbmProfileId[] PbmQueryProfile(ManagedObjectReference _this,PbmProfileResourceType resourceType,string profileCategory) {
         PbmQueryProfile req = new PbmQueryProfile();
         req._this = _this;
         req.resourceType = resourceType;
         req.profileCategory = profileCategory;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryProfile");
            PbmQueryProfileResponse resp = m_broker.ReadSoapResponse<PbmQueryProfileResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Sends an entities array and returns PbmQueryReplicationGroupResult entries from the reply,
      /// with no local processing.
      /// </summary>
      public virtual PbmQueryReplicationGroupResult[] PbmQueryReplicationGroups(ManagedObjectReference _this,PbmServerObjectRef[] entities) {
         PbmQueryReplicationGroups req = new PbmQueryReplicationGroups();
         req._this = _this;
         req.entities = entities;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQueryReplicationGroups>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQueryReplicationGroups");
            PbmQueryReplicationGroupsResponse resp = m_broker.ReadSoapResponse<PbmQueryReplicationGroupsResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Sends one datastore reference together with a capabilityProfileId array, and returns
      /// PbmDatastoreSpaceStatistics entries.
      /// </summary>
      public virtual PbmDatastoreSpaceStatistics[] PbmQuerySpaceStatsForStorageContainer(ManagedObjectReference _this,PbmServerObjectRef datastore,PbmProfileId[] capabilityProfileId) {
         PbmQuerySpaceStatsForStorageContainer req = new PbmQuerySpaceStatsForStorageContainer();
         req._this = _this;
         req.datastore = datastore;
         req.capabilityProfileId = capabilityProfileId;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmQuerySpaceStatsForStorageContainer>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmQuerySpaceStatsForStorageContainer");
            PbmQuerySpaceStatsForStorageContainerResponse resp = m_broker.ReadSoapResponse<PbmQuerySpaceStatsForStorageContainerResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Like PbmAssignDefaultRequirementProfile, it returns nothing and reads no body, so success
      /// is judged only by ValidateResponse.
      /// </summary>
      public virtual void PbmResetDefaultRequirementProfile(ManagedObjectReference _this,PbmProfileId profile) {
         PbmResetDefaultRequirementProfile req = new PbmResetDefaultRequirementProfile();
         req._this = _this;
         req.profile = profile;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmResetDefaultRequirementProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmResetDefaultRequirementProfile");
         }
      }

      /// <summary>
      /// Sends only _this and reads no reply body, so the call's only visible effect is whatever
      /// ValidateResponse does with a failed response.
      /// </summary>
      public virtual void PbmResetVSanDefaultProfile(ManagedObjectReference _this) {
         PbmResetVSanDefaultProfile req = new PbmResetVSanDefaultProfile();
         req._this = _this;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmResetVSanDefaultProfile>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmResetVSanDefaultProfile");
         }
      }

      /// <summary>
      /// Turns ids into full PbmProfile objects in one request. The ids typically come from
      /// PbmQueryProfile, PbmCreate or PbmQueryAssociatedProfile.
      /// </summary>
      public virtual PbmProfile[] PbmRetrieveContent(ManagedObjectReference _this,PbmProfileId[] profileIds) {
         PbmRetrieveContent req = new PbmRetrieveContent();
         req._this = _this;
         req.profileIds = profileIds;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmRetrieveContent>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmRetrieveContent");
            PbmRetrieveContentResponse resp = m_broker.ReadSoapResponse<PbmRetrieveContentResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// Returns a single PbmServiceInstanceContent rather than an array. Like
      /// PbmFetchResourceType, it sends nothing but _this.
      /// </summary>
      public virtual PbmServiceInstanceContent PbmRetrieveServiceContent(ManagedObjectReference _this) {
         PbmRetrieveServiceContent req = new PbmRetrieveServiceContent();
         req._this = _this;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmRetrieveServiceContent>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmRetrieveServiceContent");
            PbmRetrieveServiceContentResponse resp = m_broker.ReadSoapResponse<PbmRetrieveServiceContentResponse>(httpResponse);
            return resp.returnval;
         }
      }

      /// <summary>
      /// profileId and updateSpec go into the same request. The reply body is not read, so unlike
      /// PbmDelete no per-operation outcome is returned.
      /// </summary>
      public virtual void PbmUpdate(ManagedObjectReference _this,PbmProfileId profileId,PbmCapabilityProfileUpdateSpec updateSpec) {
         PbmUpdate req = new PbmUpdate();
         req._this = _this;
         req.profileId = profileId;
         req.updateSpec = updateSpec;

         using (System.Net.Http.HttpResponseMessage httpResponse = m_broker.SendSoapRequest<PbmUpdate>(m_serviceUrl, "urn:pbm/7.0.0.1", req)) {
            m_broker.ValidateResponse(httpResponse, "PbmUpdate");
         }
      }
   }
}
