/*
 * Manages one PBM SOAP session. Connect builds an HttpClient on a handler configured from tweaks
 * and logs in through PbmLoginBroker with an existing session cookie. It then fetches the service
 * content for the "PbmServiceInstance" reference. State becomes Connected only when that content
 * is returned. ProfileManager and PlacementSolver read the cached content, so they need a
 * successful Connect first.
 */
using PbmApi;
using Vim25Api;
using SoapClient.Soap;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Ixdavan.Infra;
using Ixdavan.Infra.Communication;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    public class PbmConnection
    {
        public enum ConnectionState
        {
            Connected,
            Disconnected
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        public const string StorageTypeString = "STORAGE";

        public PbmService _service;
        protected ConnectionState _state;
        protected PbmServiceInstanceContent _sic;
        protected ManagedObjectReference _svcRef;
        /// <summary>
        /// Preset to the "STORAGE" resource type for callers that query storage profiles.
        /// </summary>
        public PbmProfileResourceType StorageResourceType = new PbmProfileResourceType();

        private HttpClient m_client;
        private PbmLoginBroker m_loginBroker;

        public PbmConnection(string svcRefVal)
        {
            _state = ConnectionState.Disconnected;
            _svcRef = new ManagedObjectReference();
            _svcRef.type = "PbmServiceInstance";
            _svcRef.Value = svcRefVal;

            StorageResourceType.resourceType = StorageTypeString;
        }

        public void Connect(string url, Cookie cookie)
        {
            // Reconnecting disposes the previous client and clears the old service before building
            // a new one.
            if (_service != null)
            {
                Disconnect();
            }

            var handler = GetHttpHandler();

            m_client = new HttpClient(handler);
            m_client.DefaultRequestHeaders.ExpectContinue = false; // disable Expect-header: '100-continue'
            // 1800 seconds is a 30-minute timeout for each request on this client.
            m_client.Timeout = TimeSpan.FromSeconds(1800);

            // The broker starts from the given cookie's value; SessionCookieValue later reports
            // the last value the broker saw.
            m_loginBroker = new PbmLoginBroker(m_client, cookie.Value);
            _service = new PbmService(url, m_loginBroker);
            _sic = _service.PbmRetrieveServiceContent(_svcRef);
            // If this throws, _state stays Disconnected, because it is set only after content
            // arrives.
            if (_sic == null)
            {
                s_logger.Debug($"PbmServiceInstanceContent is null. cookie is {cookie}");
                throw new Exception("service content is null");
            }

            _state = ConnectionState.Connected;
        }

        public PbmService Service
        {
            get { return _service; }
        }

        public string SessionCookieValue
        {
            // Null before the first Connect. After Disconnect it still returns the last value,
            // because the broker is not cleared.
            get { return m_loginBroker?.LastSoapSessionCookieValue; }
        }

        public ManagedObjectReference ServiceRef
        {
            get { return _svcRef; }
        }

        public PbmServiceInstanceContent ServiceContent
        {
            get { return _sic; }
        }

        /// <summary>
        /// Throws NullReferenceException while _sic is null, that is before Connect or after
        /// Disconnect.
        /// </summary>
        public ManagedObjectReference ProfileManager
        {
            get { return _sic.profileManager; }
        }

        public ManagedObjectReference PlacementSolver
        {
            get { return _sic.placementSolver; }
        }

        public ConnectionState State
        {
            get { return _state; }
        }

        /// <summary>
        /// The client is disposed whenever one exists, but the fields are reset only when a service
        /// was set.
        /// </summary>
        public void Disconnect()
        {
            m_client?.Dispose();

            if (_service != null)
            {
                _service = null;
                _sic = null;
                _state = ConnectionState.Disconnected;
            }
        }
        /// <summary>
        /// Chooses between HttpClientHandler and StandardSocketsHttpHandler using a tweak. Both get
        /// the same proxy, per-server connection limit and SSL protocols.
        /// </summary>
        internal static HttpMessageHandler GetHttpHandler()
        {

            var proxy = (string)Tweaks.Get<ZTweaksRepository>().VCenterClientProxyAddress;
            var maxConnectionsPerServer = Tweaks.Get<ZTweaksRepository>().VCenterClientMaxConnectionsPerServer.Value;
            // The tweak's integer is cast to the SslProtocols flags enum, so its bits select the
            // allowed protocols.
            var clientSslProtocols = (SslProtocols)Tweaks.Get<InfraCommunicationTweaksRepository>().ClientSslProtocols.Value;

            if (Tweaks.Get<ZTweaksRepository>().VCenterClientUseLegacyHttpHandler.Value)
            {
                // https://learn.microsoft.com/en-us/dotnet/api/system.net.http.httpclienthandler
                var handler = new HttpClientHandler();

                // A proxy is used only when an address is configured, and it is not bypassed for
                // local addresses.
                if (!string.IsNullOrEmpty(proxy))
                {
                    handler.Proxy = new WebProxy(proxy, BypassOnLocal: false);
                }
                handler.UseProxy = !string.IsNullOrEmpty(proxy);
                handler.MaxConnectionsPerServer = maxConnectionsPerServer;
                handler.SslProtocols = clientSslProtocols;
                return handler;
            }
            else
            {
                // use StandardSocketsHttpHandler as HttpClientHandler downlevel implementation
                // https://learn.microsoft.com/en-us/dotnet/api/system.net.http.httpclienthandler
                var standardSocketsHttpHandler = new StandardSocketsHttpHandler();

                if (!string.IsNullOrEmpty(proxy))
                {
                    standardSocketsHttpHandler.Proxy = new WebProxy(proxy, BypassOnLocal: false);
                }
                standardSocketsHttpHandler.UseProxy = !string.IsNullOrEmpty(proxy);
                standardSocketsHttpHandler.MaxConnectionsPerServer = maxConnectionsPerServer;
                standardSocketsHttpHandler.SslOptions.EnabledSslProtocols = clientSslProtocols;
                return standardSocketsHttpHandler;
            }
        }
    }
}
