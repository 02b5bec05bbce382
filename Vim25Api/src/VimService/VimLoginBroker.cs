using System.Collections.Generic;
using System.Net.Http;
using SoapClient.Http;
using SoapClient.Soap;

namespace Vim25Api
{
    public class VimLoginBroker : SoapBroker
    {
        private const string SoapSessionCookieName = "vmware_soap_session";

        private HttpClient m_client;
        private string m_lastSoapSessionCookieValue;

        public VimLoginBroker(string soapSessionCookieValue)
            : this(SoapBroker.GetDefaultHttpClient(), soapSessionCookieValue)
        {
        }

        public VimLoginBroker(HttpClient client, string soapSessionCookieValue)
            : base(client)
        {
            m_client = client;
            m_lastSoapSessionCookieValue = soapSessionCookieValue;
        }

        public override HttpResponseMessage SendSoapRequest<T>(string serviceUrl, string soapAction, T body)
        {
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, serviceUrl);
            requestMessage.Headers.Add(SoapActionHeaderName, soapAction);
            if (m_lastSoapSessionCookieValue != null)
            {
                requestMessage.Headers.Add("Cookie", SoapSessionCookieName + "=" + m_lastSoapSessionCookieValue);
            }
            requestMessage.Content = this.GetRequestContent(body);

            return m_client.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
        }

        public override T ReadSoapResponse<T>(HttpResponseMessage response)
        {
            List<KeyValuePair<string, string>> cookies = CookieHelper.GetCookiesFromResponse(response);
            string soapSessionCookieValue = CookieHelper.GetCookieValue(cookies, SoapSessionCookieName);
            if (soapSessionCookieValue != null)
            {
                m_lastSoapSessionCookieValue = soapSessionCookieValue;
            }
            return base.ReadSoapResponse<T>(response);
        }

        public string LastSoapSessionCookieValue
        {
            get { return m_lastSoapSessionCookieValue; }
        }
    }
}
