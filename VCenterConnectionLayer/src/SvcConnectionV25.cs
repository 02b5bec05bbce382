using System;
using System.Net;
using System.Net.Http;
using Vim25Api;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    /// <summary>
    /// The vSphere API SOAP connection: one session, opened by a login or joined through the
    /// session cookie of another.
    /// </summary>
    public class SvcConnectionV25
    {
        public enum ConnectionState
        {
            Connected,
            Disconnected
        }

        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();

        private VimService m_service;
        private ConnectionState m_state;
        private ServiceContent m_sic;
        private readonly ManagedObjectReference m_svcRef;

        private HttpClient m_client;
        private VimLoginBroker m_loginBroker;
        private bool m_loggedIn;

        public SvcConnectionV25(string svcRefVal)
        {
            m_state = ConnectionState.Disconnected;
            m_svcRef = new ManagedObjectReference { type = "ServiceInstance", Value = svcRefVal };
        }

        public void Connect(string url, string userName, string password)
        {
            CreateService(url, null);
            m_service.Login(m_sic.sessionManager, userName, password, null);
            m_loggedIn = true;
            m_state = ConnectionState.Connected;
            s_logger.Info($"Logged in to {url} as {userName}");
        }

        public void Connect(string url, Cookie cookie)
        {
            CreateService(url, cookie.Value);
            m_state = ConnectionState.Connected;
            s_logger.Info($"Joined the session of cookie {cookie.Name} on {url}");
        }

        /// <summary>
        /// Reconnecting first closes the old session, so a session is never held twice.
        /// </summary>
        private void CreateService(string url, string sessionCookieValue)
        {
            if (m_service != null)
            {
                Disconnect();
            }

            m_client = new HttpClient(GetHttpHandler());
            m_client.DefaultRequestHeaders.ExpectContinue = false;
            m_client.Timeout = TimeSpan.FromSeconds(1800);

            m_loginBroker = new VimLoginBroker(m_client, sessionCookieValue);
            m_service = new VimService(url, m_loginBroker);
            m_sic = m_service.RetrieveServiceContent(m_svcRef);
            if (m_sic == null)
            {
                throw new Exception("service content is null");
            }
        }

        public VimService Service
        {
            get { return m_service; }
        }

        public string SessionCookieValue
        {
            get { return m_loginBroker?.LastSoapSessionCookieValue; }
        }

        public ManagedObjectReference ServiceRef
        {
            get { return m_svcRef; }
        }

        public ServiceContent ServiceContent
        {
            get { return m_sic; }
        }

        public ManagedObjectReference Root
        {
            get { return m_sic?.rootFolder; }
        }

        public ManagedObjectReference PropertyCollector
        {
            get { return m_sic?.propertyCollector; }
        }

        public ConnectionState State
        {
            get { return m_state; }
        }

        /// <summary>
        /// Only a session this connection logged into is logged out; the client is disposed
        /// either way.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (m_service != null && m_loggedIn)
                {
                    m_service.Logout(m_sic.sessionManager);
                }
            }
            finally
            {
                m_client?.Dispose();
                m_loggedIn = false;
                m_service = null;
                m_sic = null;
                m_state = ConnectionState.Disconnected;
            }
        }

        public static HttpMessageHandler GetHttpHandler()
        {
            return PbmConnection.GetHttpHandler();
        }
    }
}
