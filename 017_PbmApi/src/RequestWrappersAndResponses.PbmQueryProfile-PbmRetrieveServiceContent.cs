#pragma warning disable 1591

namespace PbmApi {
    using Vim25Api;
    using System.Runtime.Serialization;
    using System;

    
    /// <summary>
    /// Empty subclass whose only job is the XmlRoot name, which becomes the SOAP body element for
    /// the PbmQueryProfile operation. The name and the urn:pbm namespace must match the service's
    /// operation element exactly, or the server will not recognise the request. The same holds for
    /// each request wrapper below.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQueryProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQueryProfile : PbmApi.PbmQueryProfileRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmQueryReplicationGroups" in urn:pbm, because the server
    /// dispatches the call on that element name.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQueryReplicationGroups", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQueryReplicationGroups : PbmApi.PbmQueryReplicationGroupsRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmQuerySpaceStatsForStorageContainer" in urn:pbm; renaming the
    /// class is harmless, but changing the attribute changes the wire element.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmQuerySpaceStatsForStorageContainer", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmQuerySpaceStatsForStorageContainer : PbmApi.PbmQuerySpaceStatsForStorageContainerRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmResetDefaultRequirementProfile" in urn:pbm, because the body
    /// element name selects the operation.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmResetDefaultRequirementProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmResetDefaultRequirementProfile : PbmApi.PbmResetDefaultRequirementProfileRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmResetVSanDefaultProfile" in urn:pbm, including its letter case,
    /// since XML element names are case-sensitive.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmResetVSanDefaultProfile", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmResetVSanDefaultProfile : PbmApi.PbmResetVSanDefaultProfileRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmRetrieveContent" in urn:pbm, because the body element name
    /// selects the operation.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmRetrieveContent", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmRetrieveContent : PbmApi.PbmRetrieveContentRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmRetrieveServiceContent" in urn:pbm, because the body element
    /// name selects the operation.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmRetrieveServiceContent", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmRetrieveServiceContent : PbmApi.PbmRetrieveServiceContentRequestType {
    }

    /// <summary>
    /// The root name must stay "PbmUpdate" in urn:pbm, because the body element name selects the
    /// operation.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PbmUpdate", Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    public class PbmUpdate : PbmApi.PbmUpdateRequestType {
    }

    /// <summary>
    /// Reply wrapper with no explicit root name, so the class name itself is the expected element
    /// name in urn:pbm. Renaming the class breaks deserialization of the reply, and the same holds
    /// for every *Response class below.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckCompatibilityResponse {
        
        /// <summary>
        /// Each repeated "returnval" element becomes one array entry. If the reply carries no
        /// returnval elements, the array may be left null rather than empty, so callers should
        /// check for null.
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
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementCompatibilityResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckComplianceResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckRequirementsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementCompatibilityResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCheckRollupComplianceResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmRollupComplianceResult[] returnval { get; set; }
    }

    /// <summary>
    /// Unlike the array replies, this wrapper holds a single returnval, so a reply with repeated
    /// elements does not fit this shape.
    /// </summary>
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmCreateResponse {
        
        /// <summary>
        /// Holds one profile id, the one the create call returns.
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
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileOperationOutcome[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchCapabilityMetadataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilityMetadataPerCategory[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchCapabilitySchemaResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilitySchema[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchComplianceResultResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchResourceTypeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileResourceType[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchRollupComplianceResultResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmRollupComplianceResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFetchVendorInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmCapabilityVendorResourceTypeInfo[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmFindApplicableDefaultProfileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfile[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedEntitiesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryProfileResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedEntityResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmServerObjectRef[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedProfileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryAssociatedProfilesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryProfileResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryByRollupComplianceStatusResponse {
        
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
        /// Holds a single id rather than an array. It may be null when the reply has no returnval
        /// element.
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
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmDefaultProfileInfo[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryMatchingHubResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementHub[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryMatchingHubWithSpecResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmPlacementHub[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryProfileResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmProfileId[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQueryReplicationGroupsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmQueryReplicationGroupResult[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmQuerySpaceStatsForStorageContainerResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmDatastoreSpaceStatistics[] returnval { get; set; }
    }

    [System.Xml.Serialization.XmlSerializerAssemblyAttribute(AssemblyName="PbmServiceClient.XmlSerializers")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pbm", IsNullable=false)]
    [Serializable]
    [DataContract]
    public class PbmRetrieveContentResponse {
        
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
        /// Holds a single content object, which other calls typically start from.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        [DataMember]
        public PbmApi.PbmServiceInstanceContent returnval { get; set; }
    }
}

namespace PbmApi {
    using Vim25Api;
    using SoapClient.Soap;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Http;

    using SoapClient.Http;
    public class PbmLoginBroker : SoapBroker
    {
        /// <summary>
        /// Name of the cookie read from each reply's headers. The name must match the server's
        /// cookie name exactly.
        /// </summary>
        private const string SoapSessionCookieName = "vmware_soap_session";
        /// <summary>
        /// Namespace used both to write requests and to read replies; it must agree with the
        /// urn:pbm in the XmlRoot attributes above.
        /// </summary>
        private const string DefaultNamespaceUri = "urn:pbm";

        /// <summary>
        /// Set once in the constructor and never reassigned, so every request from this broker
        /// sends the same header value.
        /// </summary>
        private vcSessionCookie m_vcSessionCookie;
        /// <summary>
        /// Stays null until some reply carries the session cookie.
        /// </summary>
        private string m_lastSoapSessionCookieValue;

        /// <summary>
        /// Creates a PbmLoginBroker using the default HttpClient.
        /// </summary>
        /// <param name="vcSessionCookie">The session cookie value to send with each request.</param>
        public PbmLoginBroker(string vcSessionCookie)
            : this(SoapBroker.GetDefaultHttpClient(), vcSessionCookie)
        {
        }

        /// <summary>
        /// Creates a PbmLoginBroker using the provided HttpClient instance.
        /// </summary>
        /// <param name="client">The HttpClient instance to use.</param>
        /// <param name="vcSessionCookie">The session cookie value to send with each request.</param>
        public PbmLoginBroker(HttpClient client, string vcSessionCookie)
            : base(client)
        {
            //Wrap the vmware_soap_session cookie in a vcSessionCookie envelop
            m_vcSessionCookie = new vcSessionCookie();
            // Quoting happens once here, so the header always holds the quoted form. Example: abc
            // is stored as "abc", while "abc" is kept unchanged.
            m_vcSessionCookie.Value = QuoteValueIfUnquoted(vcSessionCookie);
        }

        /// <summary>
        /// Every request body is written with the session cookie as the SOAP header, so no call
        /// from this broker goes out without it.
        /// </summary>
        protected override Stream SerializeRequestToSoap<T>(T body)
        {
            return SoapSerializer.SerializeSoapMessage<vcSessionCookie, T>(m_vcSessionCookie, body, DefaultNamespaceUri);
        }

        /// <summary>
        /// Captures the the 'vmware_soap_session' cookie setting from the response
        /// of PbmLogin request. Use this property to then send this cookie value to 
        /// all the other Pbm service stub requests.
        /// </summary>
        public override T ReadSoapResponse<T>(HttpResponseMessage response)
        {
            // The cookies are read before the base class parses the body. Because of this order, a
            // new session value is kept even when parsing the reply later throws.
            List<KeyValuePair<string, string>> cookies = CookieHelper.GetCookiesFromResponse(response);
            string soapSessionCookieValue = CookieHelper.GetCookieValue(cookies, SoapSessionCookieName);
            // A reply without the cookie leaves the earlier value in place rather than clearing
            // it; only a present value overwrites it.
            if (soapSessionCookieValue != null)
            {
                // This stored value is never fed back into the outgoing header. A caller who wants
                // to use it must build a new broker with it.
                this.m_lastSoapSessionCookieValue = soapSessionCookieValue;
            }
            return base.ReadSoapResponse<T>(response);
        }

        /// <summary>
        /// Replies are read with the same namespace that requests are written with, so a reply in a
        /// different namespace will not bind to these types.
        /// </summary>
        protected override T DeserializeSoapResponse<T>(Stream soapMessageStream)
        {
            return SoapDeserializer.Deserialize<T>(soapMessageStream, DefaultNamespaceUri);
        }

        /// <summary>
        /// The vmware_soap_session cookie that is captured from the response
        /// of the PbmLogin Pbm service request. Use this property to then send this cookie value 
        /// to all the other Pbm service stub requests.
        /// </summary>
        public string LastSoapSessionCookieValue
        {
            // Returns null if no reply so far has set the cookie. Otherwise it returns the value
            // from the most recent reply that did set it.
            get
            {
                return this.m_lastSoapSessionCookieValue;
            }
        }

        /// <summary>
        /// Preprends and appends a quotation mark (") to the input string if one is not already present
        /// </summary>
        /// <param name="value">The string to examine and decorate</param>
        /// <returns>A quoted string.</returns>
        public static string QuoteValueIfUnquoted(string value)
        {
            // The value is left as is only when it both starts and ends with a quote. Example:
            // "abc without a closing quote becomes ""abc" (quotes are not balanced or escaped). A
            // null value throws here, because StartsWith is called on it.
            if (!(value.StartsWith("\"") && value.EndsWith("\"")))
            {
                value = "\"" + value + "\"";
            }
            return value;
        }
    }
}
#pragma warning restore 1591
