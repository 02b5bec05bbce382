/*
 * Sends SOAP 1.1 requests through HttpClient and turns the responses into objects or exceptions.
 * ValidateResponse throws for non-OK statuses and non-XML content, so calling it before
 * ReadSoapResponse keeps fault bodies away from the payload deserializer. The protected virtual
 * steps let a subclass change how bodies are serialized and parsed. Every call blocks on
 * HttpClient's asynchronous methods.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace SoapClient.Soap
{
    public class SoapBroker
    {
        // For SOAP 1.1 requests, the body must contain a SOAPAction header
        protected const String SoapActionHeaderName = "SOAPAction";

        // The underlying http client
        private HttpClient m_client;

        public SoapBroker() :
            this(GetDefaultHttpClient())
        {
        }

        /// <summary>
        /// The given client is stored and shared by every request from this broker, which never
        /// disposes it.
        /// </summary>
        public SoapBroker(HttpClient client)
        {
            m_client = client;
        }

        /// <summary>
        /// Returns as soon as the headers arrive (ResponseHeadersRead), so the body stays unread
        /// until ValidateResponse or ReadSoapResponse consumes it.
        /// </summary>
        public virtual HttpResponseMessage SendSoapRequest<T>(String serviceUrl, String soapAction, T body)
        {
            // Create the SOAP request
            HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, serviceUrl);
            requestMessage.Headers.Add(SoapActionHeaderName, soapAction);
            requestMessage.Content = this.GetRequestContent(body);

            // Send the request to the server
            HttpResponseMessage response = m_client.SendAsync(requestMessage, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();

            return response;
        }

        protected virtual HttpContent GetRequestContent<T>(T body)
        {
            Stream soapStream = this.SerializeRequestToSoap(body);

            StreamContent streamContent = new StreamContent(soapStream);
            // Uses the SOAP 1.1 media type text/xml with charset utf-8, matching the utf-8
            // declaration that SoapSerializer writes.
            streamContent.Headers.ContentType = new MediaTypeHeaderValue("text/xml");
            streamContent.Headers.ContentType.CharSet = Encoding.UTF8.WebName;

            return streamContent;
        }

        protected virtual Stream SerializeRequestToSoap<T>(T body)
        {
            return SoapSerializer.SerializeSoapMessage(body);
        }

        public virtual void ValidateResponse(HttpResponseMessage response, String actionName)
        {
            // A 500 response is read as a SOAP fault and rethrown as FaultException carrying the
            // detail node. A 404 becomes EndpointNotFoundException, and any other non-200 status
            // becomes ProtocolException.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                {
                    // Deserializing SoapFault requires the Fault element directly inside Body;
                    // SoapFault's XmlRoot supplies the envelope namespace.
                    SoapFault fault = this.ReadSoapResponse<SoapFault>(response);
                    throw new FaultException<XmlNode>(
                        fault.detail,
                        new FaultReason(fault.faultstring),
                        new FaultCode(fault.faultcode),
                        actionName);
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    String endpointUrl = response.RequestMessage.RequestUri.ToString();
                    String errorMessage = "SOAP execution of '" + actionName + "' failed. There was no endpoint listening at '" + endpointUrl + "' that could accept the message. This is often caused by an incorrect address or SOAP action.";
                    throw new EndpointNotFoundException(errorMessage);
                }
                else
                {
                    String errorMessage = String.Format("SOAP execution of '{0}' failed. The remote server returned an unexpected response. HTTP status code: {1}", actionName, response.StatusCode);
                    throw new ProtocolException(errorMessage);
                }
            }

            // The server may return a 200 Ok on faulted requests
            String mediaType = response.Content.Headers.ContentType.MediaType;
            // A 200 reply must still be text/xml. For example, an HTML page returned with 200
            // fails here instead of inside the XML parser.
            if (mediaType != "text/xml")
            {
                String errorMessage = "SOAP execution of '" + actionName + "' failed. The remote server returned an unexpected response. Response media type: '" + mediaType + "', expected: 'text/xml'.";
                throw new ProtocolException(errorMessage);
            }
        }

        public virtual T ReadSoapResponse<T>(HttpResponseMessage response)
        {
            // The stream goes straight to the deserializer, so T needs an XmlRootAttribute or
            // SoapDeserializer throws ArgumentException.
            Stream stream = response.Content.ReadAsStreamAsync().GetAwaiter().GetResult();

            return this.DeserializeSoapResponse<T>(stream);
        }

        protected virtual T DeserializeSoapResponse<T>(Stream soapMessageStream)
        {
            return SoapDeserializer.Deserialize<T>(soapMessageStream);
        }

        protected static HttpClient GetDefaultHttpClient()
        {
            HttpClientHandler handler = new HttpClientHandler();
            // Accepts a server certificate only when the platform reports no policy errors, the
            // same outcome as the default validation.
            handler.ServerCertificateCustomValidationCallback =
              (HttpRequestMessage requestMessage, X509Certificate2 cert, X509Chain chain, System.Net.Security.SslPolicyErrors errors) =>
              {
                  return errors == System.Net.Security.SslPolicyErrors.None;
              };

            return new HttpClient(handler);
        }
    }
}
