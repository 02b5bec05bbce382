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
        /// urn:pbm in the XmlRoot attributes of the request wrappers.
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
