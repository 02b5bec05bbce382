using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace SoapClient.Soap
{
    /// <summary>
    /// Is capable of deserializing a Soap message into an object. The object type is passed as a generic argument.
    /// </summary>
    public class SoapDeserializer
    {
        /// <summary>
        /// Gets namespace from a root attribute of the target type
        /// </summary>
        /// <typeparam name="T">Target type</typeparam>
        /// <returns>Root namespace</returns>
        private static String GetXmlRootAttributeNamespace<T>()
        {
            // XmlSerializer is given the root namespace explicitly so payload elements bind
            // without a prefix. Types without XmlRoot are rejected.
            XmlRootAttribute xmlRootAttribute = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false).FirstOrDefault() as XmlRootAttribute;
            if (xmlRootAttribute == null)
            {
                throw new ArgumentException("Target type does not have an XmlRootAttribute set");
            }

            // The namespace may be null if XmlRoot sets none. The serializer then uses no default
            // namespace.
            return xmlRootAttribute.Namespace;
        }

        /// <summary>
        /// Deserializes a string holding the message into an object
        /// </summary>
        /// <typeparam name="T">Return object type</typeparam>
        /// <param name="soapMessage">String of soap message</param>
        /// <returns>Deserialized object</returns>
        public static T Deserialize<T>(String soapMessage)
        {
            // Get default namespace from the XML root attribute of the generic type
            String defaultNamespace = GetXmlRootAttributeNamespace<T>();
            return Deserialize<T>(soapMessage, defaultNamespace);
        }

        /// <summary>
        /// Deserializes a stream holding the message into an object
        /// </summary>
        /// <typeparam name="T">Return object type</typeparam>
        /// <param name="soapMessageStream">Stream of soap message</param>
        /// <returns>Deserialized object</returns>
        public static T Deserialize<T>(Stream soapMessageStream)
        {
            // Get default namespace from the XML root attribute of the generic type
            String defaultNamespace = GetXmlRootAttributeNamespace<T>();
            return Deserialize<T>(soapMessageStream, defaultNamespace);
        }

        /// <summary>
        /// Deserializes a stream holding the message into an object
        /// </summary>
        /// <typeparam name="T">Return object type</typeparam>
        /// <param name="soapMessageStream">Stream of soap message</param>
        /// <param name="defaultNamespace">default namespace</param>
        /// <returns>Deserialized object</returns>
        public static T Deserialize<T>(Stream soapMessageStream, String defaultNamespace)
        {
            // Move to body of message where the actual payload is
            SoapBodyXmlReader soapBodyReader = new SoapBodyXmlReader(soapMessageStream);
            // Deserialize response using given typed
            XmlSerializer responseSerializer = SoapSerializer.GetSerializer(typeof(T), defaultNamespace);
            // The reader already sits inside Body, so the payload element is the serializer's
            // root.
            return (T)responseSerializer.Deserialize(soapBodyReader);
        }

        /// <summary>
        /// Deserializes a string holding the message into an object
        /// </summary>
        /// <typeparam name="T">Return object type</typeparam>
        /// <param name="soapMessage">String of soap message</param>
        /// <param name="defaultNamespace">default namespace</param>
        /// <returns>Deserialized object</returns>
        public static T Deserialize<T>(String soapMessage, String defaultNamespace)
        {
            // Move to body of message where the actual payload is
            StringReader reader = new StringReader(soapMessage);
            SoapBodyXmlReader soapBodyReader = new SoapBodyXmlReader(reader);
            // Deserialize response using given typed
            XmlSerializer responseSerializer = SoapSerializer.GetSerializer(typeof(T), defaultNamespace);
            return (T)responseSerializer.Deserialize(soapBodyReader);
        }
    }

    /// <summary>
    /// Defines SOAP fault objets.
    /// Example:
    /// <?xml version="1.0" encoding="UTF-8"?><env:Envelope xmlns:env="http://schemas.xmlsoap.org/soap/envelope/"><env:Header/><env:Body><env:Fault><faultcode>env:Client</faultcode><faultstring>Section 3.3.4.3 of WS-I Basic Profile 1.1 forbids a HTTP ServerHandlerAdapter from serving document MIME type, application/x-www-form-urlencoded.</faultstring></env:Fault></env:Body></env:Envelope>
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.xmlsoap.org/soap/envelope/", ElementName = "Fault")]
    public class SoapFault
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets faultCode
        /// </summary>
        [XmlElement(Namespace = "")]
        public String faultcode { get; set; }
        /// <summary>
        /// Gets or sets faultString
        /// </summary>
        [XmlElement(Namespace = "")]
        public String faultstring { get; set; }
        /// <summary>
        /// Gets or sets Detail
        /// </summary>
        [XmlElement(Namespace = "")]
        public XmlNode detail { get; set; }

        #endregion Public Properties
    }
}
