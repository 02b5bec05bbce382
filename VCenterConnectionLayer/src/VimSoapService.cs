/*
 * Calls vCenter SOAP methods through one prebuilt web request builder, and authenticates each call
 * by attaching the connector's existing session cookie. It changes and reads host lockdown mode,
 * converts namespace paths to UUID paths, reads single dynamic properties as raw XML nodes, and
 * starts and reads datastore sub-folder searches. Property results are handled as XmlNode arrays
 * and picked apart by node name. Search results become typed objects through XmlSerializer after
 * the xsi prefix is stripped. A search takes two calls: SearchDatastoreSubFolder returns a task
 * reference, and GetDatastoreBrowserSearchResults later reads that task's info property.
 */
using SystemNetCookie = System.Net.Cookie;
using VCenterCommon = Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using VCenterSoapSDK;
using VCenterSoapSDK.Entities;
using VCenterSoapSDK.Factory;
using Vim25Api;
using ConvertNamespacePathToUuidPathResponse = VCenterSoapSDK.Entities.ConvertNamespacePathToUuidPathResponse;
using SearchDatastoreSubFolders_TaskResponse = VCenterSoapSDK.Entities.SearchDatastoreSubFolders_TaskResponse;

namespace VCenterConnectionLayer
{
    public class VimSoapService : IVimSoapService
    {
        /// <summary>
        /// Cookie name under which the connector's session value is sent with every request.
        /// </summary>
        private const string LoginCookieName = "vmware_soap_session";
        private readonly IBasicsConnector m_basicsConnector;
        private readonly IWebRequestBuilder m_requestBuilder;
        /// <summary>
        /// A single request builder is created for VimUrl and reused by all calls; only the cookie
        /// is rebuilt for each one.
        /// </summary>
        public VimSoapService(SDKCommandFactory factory, IBasicsConnector basicConnector) 
        {
            m_basicsConnector = basicConnector;
            IWebRequestFactory sdkService = factory.Create("soap", FormatterType.XMLSerializer);
            m_requestBuilder = sdkService.GetWebRequest(m_basicsConnector.VimUrl);  
        }

        private CookieContainer GetCookieContainer()
        {
            var container = new CookieContainer();
           
            string domain = new Uri(m_basicsConnector.VimUrl).Host;
            container.Add(new SystemNetCookie(LoginCookieName, m_basicsConnector.SessionCookieValue, string.Empty, domain));

            return container;
        }

        /// <summary>
        /// Looks up the host's access manager first and sends that reference under the "host" key,
        /// with the mode as its API string. An unknown enum value is sent as lockdownDisabled.
        /// </summary>
        public void SetLockdownMode(ManagedObjectReference host, VCenterCommon.LockdownMode mode)
        {
            var cookie = GetCookieContainer();
            ManagedObjectReference hostAccessManager = GetHostAccessManagerMoRef(host);

            var parametersMap = new Dictionary<string, object>()
            {
                {"method", "ChangeLockDownMode"},
                {"host", new ManagedObjectReferenceEx { type = hostAccessManager.type, Value = hostAccessManager.Value }},
                {"lockDownMode", LockdownModeToString(mode)}
            };

            m_requestBuilder.Put(parametersMap, cookie);
        }

        /// <summary>
        /// Reads the host's config property and takes the text of its lockdownMode child. A missing
        /// child gives null, which maps to LockdownDisabled.
        /// </summary>
        public VCenterCommon.LockdownMode GetLockdownMode(ManagedObjectReference host)
        {
            var dynamicConfigManager = GetSoapDynamicProperty(host, "config");
            // TypeName is the name of the returned property, so an empty value means it was not
            // named in the response.
            if (string.IsNullOrEmpty(dynamicConfigManager.TypeName))
            {
                throw new Exception("Cannot get lockdown mode");
            }

            var configurationProperties = dynamicConfigManager.Values;
            var lockdownXmlMode = Array.Find(configurationProperties, i => i.Name == "lockdownMode")?.InnerText;
            return StringToLockdownMode(lockdownXmlMode);
        }

        /// <summary>
        /// Sends the datacenter reference and the namespace path, and returns the server's
        /// Returnval string unchanged.
        /// </summary>
        public string ConvertFriendlyPathToUuidPath(ManagedObjectReference datacenterMoref, string fullPath)
        {
            var cookie = GetCookieContainer();

            var parametersMap = new Dictionary<string, object>()
            {
                {"method", "ConvertNamespacePathToUuidPath"},
                {
                    "datacenter",
                    new ManagedObjectReferenceEx
                    {
                        type = datacenterMoref.type,
                        Value = datacenterMoref.Value
                    }
                },
                {"namespaceUrl", fullPath}
            };

            return m_requestBuilder.Get<ConvertNamespacePathToUuidPathResponse>(parametersMap, cookie).Returnval;
        }

        /// <summary>
        /// Finds the hostAccessManager child of configManager and throws when it is absent. The
        /// child's first attribute gives the reference type, and its text gives the value.
        /// </summary>
        private ManagedObjectReference GetHostAccessManagerMoRef(ManagedObjectReference host)
        {
            var dynamicConfigManager = GetSoapDynamicProperty(host, "configManager");
            var configurationProperties = dynamicConfigManager.Values;
            
            var hostAccessManagerProperty =
                Array.Find(configurationProperties,
                    i => i.Name == "hostAccessManager") ?? throw new Exception("Property HostAccessManager is unset for host:" +
                    host.Value + ".");

            var type = hostAccessManagerProperty.Attributes[0].InnerText;
            var value = hostAccessManagerProperty.InnerText;
            return new ManagedObjectReference { type = type, Value = value };
        }

        private static string LockdownModeToString(VCenterCommon.LockdownMode mode)
        {
            switch (mode)
            {
                case VCenterCommon.LockdownMode.LockdownDisabled:
                    return "lockdownDisabled";
                case VCenterCommon.LockdownMode.LockdownNormal:
                    return "lockdownNormal";
                case VCenterCommon.LockdownMode.LockdownStrict:
                    return "lockdownStrict";
                default:
                    return "lockdownDisabled";
            }
        }

        /// <summary>
        /// Any string other than the three API strings, including null, maps to LockdownDisabled.
        /// </summary>
        private static VCenterCommon.LockdownMode StringToLockdownMode(string mode)
        {
            switch (mode)
            {
                case "lockdownDisabled":
                    return VCenterCommon.LockdownMode.LockdownDisabled;
                case "lockdownNormal":
                    return VCenterCommon.LockdownMode.LockdownNormal;
                case "lockdownStrict":
                    return VCenterCommon.LockdownMode.LockdownStrict;
                default:
                    return VCenterCommon.LockdownMode.LockdownDisabled;
            }
        }

        /// <summary>
        /// Uses only the first property of the first returned object. Its val becomes Values when
        /// it is an XmlNode array; otherwise Values is null. Throws when no property comes back.
        /// </summary>
        public DynamicPropertyType GetSoapDynamicProperty(ManagedObjectReference moref, string property)
        {
            var cookie = GetCookieContainer();

            var parametersMap = new Dictionary<string, object>()
            {
                {
                    "method", "GetDynamicProperty"
                },
                {
                    "property", property
                },
                {
                    "moref", new ManagedObjectReferenceEx
                    {
                        type = moref.type,
                        Value = moref.Value
                    }
                }
            };

            var response = m_requestBuilder.Get<RetrievePropertiesResponse>(parametersMap, cookie);
            var firstProperty = response?.returnval?.FirstOrDefault()?.propSet?.FirstOrDefault();
            if (firstProperty != null)
            {
                var values = firstProperty.val as XmlNode[];

                return new DynamicPropertyType
                {
                    TypeName = response.returnval.FirstOrDefault()?.propSet?.FirstOrDefault()?.name,
                    Values = values
                };
            }

            throw new Exception(string.Format("Cannot get property for:{0} from Moref:{1}", property, moref));
        }

        /// <summary>
        /// Reads a search task's info, takes the outer XML of its result node and deserializes it.
        /// A task with no result node makes XmlToObject throw ArgumentException.
        /// </summary>
        public List<HostDatastoreBrowserSearchResultsEx> GetDatastoreBrowserSearchResults(
            ManagedObjectReference taskMoref)
        {
            var result = GetSoapDynamicProperty(taskMoref, "info");
            var xmlResult = GetNodeXml(result.Values, "result");
            var searchResults = XmlToObject<HostDatastoreResultCollector>(xmlResult);

            return searchResults.HostDatastoreBrowserSearchResults;
        }

        /// <summary>
        /// Values holds the property's attribute and text nodes, so "xsi:type" gives the XML type
        /// and "#text" gives the reference value. Anything that is not a ManagedObjectReference
        /// gives null.
        /// </summary>
        public ManagedObjectReference GetMorefFromSoapResult(DynamicPropertyType property)
        {
            var xsiType = GetNodeValue(property.Values, "xsi:type");
            if (xsiType != "ManagedObjectReference")
            {
                return null;
            }

            return new ManagedObjectReference
            {
                type = GetNodeValue(property.Values, "type"),
                Value = GetNodeValue(property.Values, "#text")
            };
        }

        /// <summary>
        /// Starts a subfolder search on the browser and returns the task reference, not the
        /// results; GetDatastoreBrowserSearchResults reads those from the task. The name is wrapped
        /// in brackets as a datastore path, e.g. "ds1" becomes "[ds1]".
        /// </summary>
        public ManagedObjectReference SearchDatastoreSubFolder(ManagedObjectReference browser, string datastoreName, string matchPattern = null)
        {
            var cookie = GetCookieContainer();
            var parametersMap = new Dictionary<string, object>
            {
                { "method", "SearchDatastoreSubFolder" },
                {
                    "browser",
                    new ManagedObjectReferenceEx
                    {
                        type = browser.type,
                        Value = browser.Value
                    }
                },
                {"datastore", "["+datastoreName+"]"},
                {"fileSize", true},
                {"fileOwner", true},
                {"fileOwnerSpecified", true},
                {"fileType", true},
                {"modification",true},
                {"matchPattern", matchPattern}
            };

            var response = m_requestBuilder.Get<SearchDatastoreSubFolders_TaskResponse>(parametersMap, cookie);
            return new ManagedObjectReference
            {
                type = response.Returnval.type,
                Value = response.Returnval.Value
            };
        }

        /// <summary>
        /// Returns the text of the first node with exactly this name, or null when none matches.
        /// </summary>
        private string GetNodeValue(XmlNode[] nodes, string fieldName)
        {
            return Array.Find(nodes, val => val.Name == fieldName)?.InnerText;
        }

        private string GetNodeXml(XmlNode[] nodes, string fieldName)
        {
            return Array.Find(nodes, val => val.Name == fieldName)?.OuterXml;
        }

        /// <summary>
        /// Removes every "xsi:" in the string before deserializing, so attributes like xsi:type
        /// reach XmlSerializer as plain type. Null or empty input throws ArgumentException.
        /// </summary>
        static T XmlToObject<T>(string soapString)
        {
            if (string.IsNullOrEmpty(soapString))
                throw new ArgumentException("SOAP string can not be null/empty");

            using (var reader = new StringReader(soapString.Replace("xsi:", "")))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
