using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using com.vmware.vcloud.api.rest.schema;
using Ixdavan.Infra;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCD;

namespace Ixdavan.Zalrolin.Platform.VCD.VCloudRestClient
{
    /// <summary>
    /// A session with vCloud Director's REST API: the API version, the login of a user of an
    /// organization (System when none is configured) and the system's AMQP settings.
    /// </summary>
    public class VCloudClient
    {
        private const string c_versionsPath = "api/versions";
        private const string c_sessionsPath = "api/sessions";
        private const string c_amqpSettingsPath = "api/admin/extension/settings/amqp";
        private const string c_amqpSettingsContentType = "application/vnd.vmware.admin.amqpSettings+xml";
        private const string c_authorizationHeader = "x-vcloud-authorization";
        private const string c_systemOrganization = "System";
        private static readonly XNamespace s_versionsNamespace = "http://www.vmware.com/vcloud/versions";
        private static readonly XmlSerializer s_amqpSettingsSerializer = new XmlSerializer(typeof(AmqpSettingsType));

        private readonly VCDProxyConfiguration m_configuration;
        private readonly VCDRestClient m_restClient;
        private Uri m_baseUri;
        private string m_sessionToken;

        public string Version { get; private set; }

        public VCloudClient(VCDProxyConfiguration configuration, VCDRestClient restClient)
        {
            m_configuration = configuration;
            m_restClient = restClient;
            m_restClient.AcceptAnyCertificate = configuration.AcceptAnyCertificate;
        }

        public void Initialize()
        {
            var address = m_configuration.Address.Contains("://") ? m_configuration.Address : "https://" + m_configuration.Address;
            m_baseUri = new Uri(address.TrimEnd('/') + "/");
            Version = string.IsNullOrEmpty(m_configuration.ApiVersion) ? GetLatestVersion() : m_configuration.ApiVersion;
            m_restClient.Accept = "application/*+xml;version=" + Version;
        }

        public void Login()
        {
            var organization = string.IsNullOrEmpty(m_configuration.Organization) ? c_systemOrganization : m_configuration.Organization;
            var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{m_configuration.Username}@{organization}:{m_configuration.Password}"));
            var headers = new WebHeaderCollection { { HttpRequestHeader.Authorization, "Basic " + credentials } };
            m_restClient.Send("POST", new Uri(m_baseUri, c_sessionsPath), headers, null, "", out var responseHeaders);
            m_sessionToken = responseHeaders[c_authorizationHeader];
        }

        public AmqpSettingsType GetAmqpSettings()
        {
            return SendAmqpSettings("GET", null);
        }

        public AmqpSettingsType UpdateAmqpSettings(AmqpSettingsType amqpSettings)
        {
            using (var writer = new StringWriter())
            {
                using (var xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    s_amqpSettingsSerializer.Serialize(xmlWriter, amqpSettings);
                }
                return SendAmqpSettings("PUT", writer.ToString());
            }
        }

        private AmqpSettingsType SendAmqpSettings(string method, string body)
        {
            var headers = new WebHeaderCollection { { c_authorizationHeader, m_sessionToken } };
            var reply = m_restClient.Send(method, new Uri(m_baseUri, c_amqpSettingsPath), headers, c_amqpSettingsContentType, body, out _);
            using (var reader = new StringReader(reply))
            {
                return (AmqpSettingsType)s_amqpSettingsSerializer.Deserialize(reader);
            }
        }

        private string GetLatestVersion()
        {
            var reply = m_restClient.Send("GET", new Uri(m_baseUri, c_versionsPath), new WebHeaderCollection(), null, null, out _);
            var latest = XDocument.Parse(reply).Descendants(s_versionsNamespace + "VersionInfo")
                                  .Where(info => (string)info.Attribute("deprecated") != "true")
                                  .Select(info => (string)info.Element(s_versionsNamespace + "Version"))
                                  .OrderByDescending(version => System.Version.Parse(version))
                                  .FirstOrDefault();
            return latest ?? throw new IxdavanException($"{m_baseUri} lists no supported vCloud API version");
        }
    }
}
