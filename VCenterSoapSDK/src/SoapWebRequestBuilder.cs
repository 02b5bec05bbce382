using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using VCenterSoapSDK.Entities;

namespace VCenterSoapSDK
{
    /// <summary>
    /// Writes each SDK command as a vim25 SOAP request of its own and posts it with the caller's
    /// session cookies. Responses are read with xsi:type left as a plain attribute, so a value
    /// declared as object comes back as its raw XML nodes.
    /// </summary>
    public class SoapWebRequestBuilder : IWebRequestBuilder
    {
        private const string c_soapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string c_vimNamespace = "urn:vim25";
        private const string c_soapAction = "urn:vim25/7.0.0.0";
        private const string c_xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        private const string c_rawXsiNamespace = "urn:vcentersoapsdk:raw-xsi";

        private static readonly ConcurrentDictionary<Type, XmlSerializer> s_serializers = new ConcurrentDictionary<Type, XmlSerializer>();

        private readonly string m_url;

        public SoapWebRequestBuilder(string url)
        {
            m_url = url;
        }

        public T Get<T>(Dictionary<string, object> parameters, CookieContainer cookies)
        {
            XmlElement body = Send(parameters, cookies);
            var serializer = s_serializers.GetOrAdd(typeof(T), type =>
            {
                var root = (XmlRootAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRootAttribute));
                return new XmlSerializer(new XmlReflectionImporter(root?.Namespace ?? c_vimNamespace).ImportTypeMapping(type));
            });
            using (var reader = new XmlNodeReader(body))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public void Put(Dictionary<string, object> parameters, CookieContainer cookies)
        {
            Send(parameters, cookies);
        }

        private XmlElement Send(Dictionary<string, object> parameters, CookieContainer cookies)
        {
            var request = (HttpWebRequest)WebRequest.Create(m_url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", c_soapAction);
            request.CookieContainer = cookies;
            byte[] content = Encoding.UTF8.GetBytes(WriteRequest(parameters));
            request.ContentLength = content.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(content, 0, content.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.InternalServerError)
            {
                response = (HttpWebResponse)e.Response;
            }

            using (response)
            {
                XmlElement body = ReadBody(response);
                XmlElement fault = body?["Fault", c_soapNamespace];
                if (fault != null)
                {
                    XmlElement detail = fault["detail"];
                    throw new FaultException<XmlNode>(detail?.FirstChild, new FaultReason(fault["faultstring"]?.InnerText ?? "SOAP fault"),
                        new FaultCode(fault["faultcode"]?.InnerText ?? "ServerFaultCode"), (string)parameters["method"]);
                }
                return body?.FirstChild as XmlElement;
            }
        }

        private static XmlElement ReadBody(HttpWebResponse response)
        {
            string text;
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            var document = new XmlDocument();
            document.LoadXml(text.Replace(c_xsiNamespace, c_rawXsiNamespace));
            return document.DocumentElement?["Body", c_soapNamespace];
        }

        private string WriteRequest(Dictionary<string, object> parameters)
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("soap", "Envelope", c_soapNamespace);
                writer.WriteStartElement("soap", "Body", c_soapNamespace);
                WriteCommand(writer, parameters);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        private static void WriteCommand(XmlWriter writer, Dictionary<string, object> parameters)
        {
            string method = (string)parameters["method"];
            switch (method)
            {
                case "GetDynamicProperty":
                    var moref = (ManagedObjectReferenceEx)parameters["moref"];
                    writer.WriteStartElement("RetrieveProperties", c_vimNamespace);
                    WriteMoref(writer, "_this", "PropertyCollector", "propertyCollector");
                    writer.WriteStartElement("specSet");
                    writer.WriteStartElement("propSet");
                    writer.WriteElementString("type", moref.type);
                    writer.WriteElementString("pathSet", (string)parameters["property"]);
                    writer.WriteEndElement();
                    writer.WriteStartElement("objectSet");
                    WriteMoref(writer, "obj", moref.type, moref.Value);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    break;

                case "ChangeLockDownMode":
                    var hostAccessManager = (ManagedObjectReferenceEx)parameters["host"];
                    writer.WriteStartElement("ChangeLockdownMode", c_vimNamespace);
                    WriteMoref(writer, "_this", hostAccessManager.type, hostAccessManager.Value);
                    writer.WriteElementString("mode", (string)parameters["lockDownMode"]);
                    break;

                case "ConvertNamespacePathToUuidPath":
                    var datacenter = (ManagedObjectReferenceEx)parameters["datacenter"];
                    writer.WriteStartElement("ConvertNamespacePathToUuidPath", c_vimNamespace);
                    WriteMoref(writer, "_this", "DatastoreNamespaceManager", "DatastoreNamespaceManager");
                    WriteMoref(writer, "datacenter", datacenter.type, datacenter.Value);
                    writer.WriteElementString("namespaceUrl", (string)parameters["namespaceUrl"]);
                    break;

                case "SearchDatastoreSubFolder":
                    var browser = (ManagedObjectReferenceEx)parameters["browser"];
                    writer.WriteStartElement("SearchDatastoreSubFolders_Task", c_vimNamespace);
                    WriteMoref(writer, "_this", browser.type, browser.Value);
                    writer.WriteElementString("datastorePath", (string)parameters["datastore"]);
                    writer.WriteStartElement("searchSpec");
                    writer.WriteStartElement("details");
                    writer.WriteElementString("fileType", XmlConvert.ToString((bool)parameters["fileType"]));
                    writer.WriteElementString("fileSize", XmlConvert.ToString((bool)parameters["fileSize"]));
                    writer.WriteElementString("modification", XmlConvert.ToString((bool)parameters["modification"]));
                    if ((bool)parameters["fileOwnerSpecified"])
                    {
                        writer.WriteElementString("fileOwner", XmlConvert.ToString((bool)parameters["fileOwner"]));
                    }
                    writer.WriteEndElement();
                    if (parameters["matchPattern"] != null)
                    {
                        writer.WriteElementString("matchPattern", (string)parameters["matchPattern"]);
                    }
                    writer.WriteEndElement();
                    break;

                default:
                    throw new NotSupportedException("SDK command '" + method + "' is not supported");
            }
            writer.WriteEndElement();
        }

        private static void WriteMoref(XmlWriter writer, string elementName, string type, string value)
        {
            writer.WriteStartElement(elementName);
            writer.WriteAttributeString("type", type);
            writer.WriteString(value);
            writer.WriteEndElement();
        }
    }
}
