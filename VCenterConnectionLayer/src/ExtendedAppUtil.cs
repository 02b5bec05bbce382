/*
 * Wraps two SOAP sessions: the main one, reached through ServiceUtilV25 and SvcConnectionV25, and
 * a PBM one, reached through ServicePbmUtil and PbmConnection. A connect call logs in to the main
 * service first, with credentials or a cookie. It then decides whether PBM is available from the
 * API version and a tweak, and if so logs PBM in with the main session's cookie, so both sessions
 * share one login. Credentials are stored after a successful credential login so the parameterless
 * connect can log in again. disConnect closes the main session before the PBM one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Net;

using PbmApi;
using Vim25Api;
using Ixdavan.Infra;
using Ixdavan.Infra.Log;
using Ixdavan.Infra.Communication;

namespace VCenterConnectionLayer
{
    public class ExtendedAppUtil
    {
        /// <summary>
        /// Cookie name used for both sessions, so GetCookie and GetPbmCookie values can be compared
        /// directly in PbmTestConnectivity.
        /// </summary>
        private const string SoapSessionCookieName = "vmware_soap_session";

        Logger m_logger = LogManager.GetCurrentClassLogger();

        public SvcConnectionV25 _connection;
        private ServiceUtilV25 _svcUtil;
        private PbmConnection _pbmConnection;
        private ServicePbmUtil _svcPbmUtil;
        string _cname;
        string _userName;
        string _password;
        /// <summary>
        /// Recomputed by TryToInitiatePbmService on every connect; stays false until a connect
        /// reaches that step.
        /// </summary>
        bool _pbmExist = false;
        string _pbmurl = "";
        string _url = "";



        /// <summary>
        /// Both connections use the service reference value "ServiceInstance"; nothing is contacted
        /// until a connect call.
        /// </summary>
        public ExtendedAppUtil(string name, string url, string pbmUrl)
        {
            _cname = name;
            _pbmurl = pbmUrl;
            _url = url;
            _connection = new SvcConnectionV25("ServiceInstance");
            _svcUtil = new ServiceUtilV25(url, _connection);
            _pbmConnection = new PbmConnection("ServiceInstance");
            _svcPbmUtil = new ServicePbmUtil(_pbmurl, _pbmConnection);
        }



        public void connect(string userName, string password)
        {
            m_logger.Info(NonFormattableString.Create("Started "), "connect");
            try
            {
                // Must run first: TryToInitiatePbmService reads the ServiceContent this login
                // fills, and the PBM login reuses its session cookie.
                GetServiceUtilV25().ClientConnect(userName, password);

                TryToInitiatePbmService();
                // PBM is only attempted when the main session has a cookie, because
                // PbmTestConnectivity hands that cookie to the PBM login.
                if (_pbmExist && GetServiceConnectionV25().SessionCookieValue != null)
                {
                    PbmTestConnectivity();
                }
                // Reached only if nothing above threw, so a failed login never replaces stored
                // credentials; a PBM failure does not stop this, since PbmTestConnectivity reports
                // false instead of throwing.
                _userName = userName;
                _password = password;
            }
            catch (FaultException<XmlNode> faultEx)
            {
                m_logger.Warn($"FaultException connecting in : {getAppName()}", "connect");
                // ProcessFaultException always throws: a mapped type for the two login faults
                // below, otherwise an ArgumentException.
                FaultExceptionUtils.ProcessFaultException(MethodBase.GetCurrentMethod().Name, faultEx, s_soapFaultsToExceptions);

            }
            catch (Exception e)
            {
                m_logger.Warn(e, $"Exception connecting in : {getAppName()}", "connect");
                throw new ArgumentException("Exception running : " + getAppName(), e);
            }
        }

        /// <summary>
        /// Logs in again with the stored credentials; does nothing if no credential login has
        /// succeeded yet.
        /// </summary>
        public void connect()
        {
            if (_userName != null)
            {
                this.connect(_userName, _password);
            }
        }

        /// <summary>
        /// Keys are fault detail element names. Each type must have a constructor taking a single
        /// string, because it is built with Activator from the fault message.
        /// </summary>
        private static Dictionary<string, Type> s_soapFaultsToExceptions = new Dictionary<string, Type>()
        {
            {"NotAuthenticatedFault", typeof(VMBasicsConnectionNotAuthenticatedException)},
            {"InvalidLoginFault", typeof(VMBasicsInvalidCredentialsException)}
        };

        private void TryToInitiatePbmService()
        {
            // For example, apiVersion "6.7" gives true and "5.1" or "4.1" gives false; a null
            // ServiceContent gives false.
            _pbmExist = IsApiVersionHigherThen55(GetServiceConnectionV25().ServiceContent);
            // PBM also requires the IsPbmEnabled tweak to equal exactly 1; any other value turns
            // it off.
            _pbmExist &= Tweaks.Get<ZTweaksRepository>().IsPbmEnabled.Value == 1;
            m_logger.Info($"pbm exist: {_pbmExist.ToString()}", "TryToInitiatePbmService");
        }

        private bool IsApiVersionHigherThen55(ServiceContent service)
        {
            if (service != null)
            {
                return !service.about.apiVersion.StartsWith("5.1") && !service.about.apiVersion.StartsWith("4");
            }
            return false;
        }

        public Cookie GetCookie()
        {
            string cookie = GetServiceConnectionV25().SessionCookieValue;
            if (cookie != null)
            {
                return new Cookie(SoapSessionCookieName, cookie);
            }
            // A default Cookie is returned instead of null, so callers can read Value without a
            // null check.
            return new Cookie();
        }

        public Cookie GetPbmCookie()
        {
            string cookie = GetPbmServiceConnection()?.SessionCookieValue;
            if (cookie != null)
            {
                return new Cookie(SoapSessionCookieName, cookie);
            }
            return new Cookie();
        }

        /// <summary>
        /// Unlike the credential login, this skips the session cookie check, maps no SOAP faults
        /// and stores no credentials, so the parameterless connect will not repeat it.
        /// </summary>
        public void connect(Cookie cookie)
        {
            m_logger.Info(NonFormattableString.Create("Started "), "connect");
            try
            {
                GetServiceUtilV25().ClientConnect(cookie);
                
                TryToInitiatePbmService();
                if (_pbmExist)
                {
                    PbmTestConnectivity();
                }
            }
            catch (Exception e)
            {
                m_logger.Warn(e, $"Exception connecting in : {getAppName()}", "connect");
                throw new ArgumentException("Exception running : " + getAppName(), e);
            }
        }

        public bool PbmTestConnectivity()
        {
            // Passes the main session cookie so the PBM session joins that login.
            return this.PbmTestConnectivity(this.GetCookie());
        }

        private bool PbmTestConnectivity(Cookie cookie)
        {
            // The reconnect is skipped only if PBM is connected with the same cookie value; after
            // the main session logs in again its cookie differs, and PBM reconnects.
            if (_svcPbmUtil.IsConnected() && GetPbmCookie().Value == cookie.Value)
            {
                m_logger.Info($"Pbm is Connected . Session Cookie: {cookie.Value} PbmCookie: {GetPbmCookie().Value}", "PbmTestConnectivity");
                return true;
            }

            try
            {
                // "null" is only a log placeholder for when PBM is not connected.
                string pbmCookie = _svcPbmUtil.IsConnected() ? GetPbmCookie().Value : "null";
                m_logger.Info($"Connect to pbm:{_svcPbmUtil.IsConnected()} Cookie: {cookie.Value} PbmCookie: {pbmCookie}", "PbmTestConnectivity");
                _svcPbmUtil.ClientConnect(cookie);
                m_logger.Info($"Pbm Connected:{_svcPbmUtil.IsConnected()}", "PbmTestConnectivity");
                return _svcPbmUtil.IsConnected();
            }
            catch (Exception e)
            {
                m_logger.Warn($"Pbm failed to connect. " +
                              $"Exception connecting in : {getAppName()}. Error: {e.Message} ", "PbmTestConnectivity");
            }
            // PBM login failures are logged and turned into false, never rethrown.
            return false;
        }

        public ServiceUtilV25 GetServiceUtilV25()
        {
            return this._svcUtil;
        }

        public SvcConnectionV25 GetServiceConnectionV25()
        {
            return this._connection;
        }

        public PbmConnection GetPbmServiceConnection()
        {
            return this._pbmConnection;
        }

        public ServicePbmUtil GetServicePbmUtil()
        {
            return this._svcPbmUtil;
        }

        /// <summary>
        /// If the main disconnect throws, the PBM connection is left open and the error is rethrown
        /// as ArgumentException.
        /// </summary>
        public void disConnect()
        {
            m_logger.Info($"Ended {getAppName()}", "disConnect");
            try
            {
                GetServiceUtilV25().ClientDisconnect();

                if (_pbmConnection != null)
                {
                    _pbmConnection.Disconnect();
                }
            }
            catch (Exception e)
            {
                m_logger.Warn(e, $"Exception disconnecting in : {getAppName()}", "disConnect");
                throw new ArgumentException("Exception running : " + getAppName(), e);
            }
        }

        public string getAppName()
        {
            return _cname;
        }

        /// <summary>
        /// Reflects only the most recent connect call.
        /// </summary>
        public bool PbmExist
        {
            get { return _pbmExist; }
        }
    }
}
