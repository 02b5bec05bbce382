using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace SoapClient.Soap
{
    /// <summary>
    /// Is capable of serializing a Soap message from an object. The object is passed as a generic argument.
    /// </summary>
    public class SoapSerializer
    {
        private const String SoapNamespacePrefix = "soap";
        private const String SoapNamespaceUri = "http://schemas.xmlsoap.org/soap/envelope/";

        private const String XmlSchemaInstanceNamespacePrefix = "xsi";
        private const String XmlSchemaInstanceNamespaceUri = "http://www.w3.org/2001/XMLSchema-instance";

        private const String XmlSchemaNamespacePrefix = "xsd";
        private const String XmlSchemaNamespaceUri = "http://www.w3.org/2001/XMLSchema";

        private const String SoapEnvelopeTagName = "Envelope";

        private const String SoapHeaderTagName = "Header";

        private const String SoapBodyTagName = "Body";

        private static readonly ConcurrentDictionary<String, XmlSerializer> s_serializers = new ConcurrentDictionary<String, XmlSerializer>();

        #region Methods

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="body">Object to serialize</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<T>(T body)
        {
            return SerializeSoapMessage<T>(body, false);
        }

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="body">Object to serialize</param>
        /// <param name="indent">Indent the XML</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<T>(T body, Boolean indent)
        {
            // Assume payload namespace of generic type is given by XmlRootAttribute
            XmlRootAttribute xmlRootAttribute = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false).FirstOrDefault() as XmlRootAttribute;
            if (xmlRootAttribute == null)
            {
                throw new ArgumentException("Root type does not have an XmlRootAttribute set");
            }

            return SerializeSoapMessage<T>(body, xmlRootAttribute.Namespace, indent);
        }

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="body">Object to serialize into the body</param>
        /// <param name="defaultNamespace">Payload default namespace</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<T>(T body, String defaultNamespace)
        {
            return SerializeSoapMessage<object, T>(null, body, defaultNamespace);
        }

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="body">Object to serialize into the body</param>
        /// <param name="defaultNamespace">Payload default namespace</param>
        /// <param name="indent">Indent the XML</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<T>(T body, String defaultNamespace, Boolean indent)
        {
            return SerializeSoapMessage<object, T>(null, body, defaultNamespace, indent);
        }

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="header">Object to serialize into the header</param>
        /// <param name="body">Object to serialize into the body</param>
        /// <param name="defaultNamespace">Payload default namespace</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<H, T>(H header, T body, String defaultNamespace)
        {
            return SerializeSoapMessage<H, T>(header, body, defaultNamespace, false);
        }

        /// <summary>
        /// Serializes an object into a Soap message. The input object is serialized into the Soap body.
        /// </summary>
        /// <typeparam name="T">Type of the input object</typeparam>
        /// <param name="header">Object to serialize into the header</param>
        /// <param name="body">Object to serialize into the body</param>
        /// <param name="defaultNamespace">Payload default namespace</param>
        /// <param name="indent">Indent the XML</param>
        /// <returns>Soap message</returns>
        public static Stream SerializeSoapMessage<H, T>(H header, T body, String defaultNamespace, Boolean indent)
        {
            // Create xml document for soap message
            XmlDocument document = new XmlDocument();
            // The declaration says utf-8. XmlWriter's default UTF-8 encoding agrees with it and
            // with the charset header the broker sends.
            XmlDeclaration xmlDeclean = document.CreateXmlDeclaration("1.0", "utf-8", null);
            document.AppendChild(xmlDeclean);

            // Add the envelope element
            XmlElement envelopeElement = document.CreateElement(SoapNamespacePrefix, SoapEnvelopeTagName, SoapNamespaceUri);
            // Explicit declarations put the soap, xsi and xsd prefixes on the envelope, so nested
            // xsi:type attributes can reuse them.
            envelopeElement.SetAttribute("xmlns:soap", SoapNamespaceUri);
            envelopeElement.SetAttribute("xmlns:xsi", XmlSchemaInstanceNamespaceUri);
            envelopeElement.SetAttribute("xmlns:xsd", XmlSchemaNamespaceUri);
            document.AppendChild(envelopeElement);

            // If a header is given then serialize it in the soap header
            if (header != null)
            {
                XmlElement headerElement = document.CreateElement(SoapNamespacePrefix, SoapHeaderTagName, SoapNamespaceUri);
                envelopeElement.AppendChild(headerElement);
                // InnerXml is assigned after the element is appended. The fragment is parsed in
                // the context of the envelope's namespace declarations.
                headerElement.InnerXml = Serialize<H>(header, defaultNamespace, false);
            }

            // If a body is given then serialize it in the soap body
            if (body != null)
            {
                XmlElement bodyElement = document.CreateElement(SoapNamespacePrefix, SoapBodyTagName, SoapNamespaceUri);
                envelopeElement.AppendChild(bodyElement);
                // The fragment is written without an XML declaration, because InnerXml would
                // reject one. See Serialize.
                bodyElement.InnerXml = Serialize<T>(body, defaultNamespace, false);
            }

            // Create settings
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = indent;

            // Write to stream
            MemoryStream stream = new MemoryStream();
            XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
            document.Save(writer);
            writer.Flush();

            // Rewound so the HTTP content reads from the start. The caller owns the stream.
            stream.Seek(0, SeekOrigin.Begin);

            return stream;
        }

        /// <summary>
        /// Serializes an object T to xml using defualt namespace and indentation
        /// </summary>
        /// <param name="input">Object to serialize</param>
        /// <param name="defaultNamespace">Default namespace for object type</param>
        /// <param name="indent">Indent the XML</param>
        /// <returns>Serialized xml</returns>
        private static String Serialize<T>(T input, String defaultNamespace, Boolean indent)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // Omitting the declaration is required because the text is placed inside another
            // element.
            settings.OmitXmlDeclaration = true;
            settings.Indent = indent;

            using (MemoryStream messageStream = new MemoryStream())
            {
                XmlWriter writer = XmlWriter.Create(messageStream, settings);

                XmlSerializer serializer = GetSerializer(typeof(T), defaultNamespace);
                serializer.Serialize(writer, input);
                writer.Flush();

                messageStream.Seek(0, SeekOrigin.Begin);
                return new StreamReader(messageStream).ReadToEnd();
            }
        }

        /// <summary>
        /// The types name pregenerated serializer assemblies (XmlSerializerAssembly) that are not
        /// shipped, so the serializers are built from the type mappings and kept per type and
        /// namespace. Building one costs as much as building those of all the assembly's message
        /// types (XmlRoot) at once, so they are built together on first use.
        /// </summary>
        internal static XmlSerializer GetSerializer(Type type, String defaultNamespace)
        {
            XmlSerializer serializer;
            if (!s_serializers.TryGetValue(SerializerKey(type, defaultNamespace), out serializer))
            {
                lock (s_serializers)
                {
                    if (!s_serializers.TryGetValue(SerializerKey(type, defaultNamespace), out serializer))
                    {
                        serializer = CreateSerializers(type, defaultNamespace);
                    }
                }
            }
            return serializer;
        }

        private static XmlSerializer CreateSerializers(Type type, String defaultNamespace)
        {
            XmlReflectionImporter importer = new XmlReflectionImporter(defaultNamespace);
            List<Type> types = new List<Type> { type };
            List<XmlTypeMapping> mappings = new List<XmlTypeMapping> { importer.ImportTypeMapping(type) };
            foreach (Type messageType in type.Assembly.GetExportedTypes())
            {
                if (messageType == type || messageType.IsAbstract || messageType.ContainsGenericParameters ||
                    !messageType.IsDefined(typeof(XmlRootAttribute), false) ||
                    s_serializers.ContainsKey(SerializerKey(messageType, defaultNamespace)))
                {
                    continue;
                }
                try
                {
                    mappings.Add(importer.ImportTypeMapping(messageType));
                    types.Add(messageType);
                }
                catch (InvalidOperationException)
                {
                }
            }
            XmlSerializer[] serializers = XmlSerializer.FromMappings(mappings.ToArray());
            for (int i = 0; i < types.Count; i++)
            {
                s_serializers[SerializerKey(types[i], defaultNamespace)] = serializers[i];
            }
            return serializers[0];
        }

        private static String SerializerKey(Type type, String defaultNamespace)
        {
            return type.AssemblyQualifiedName + "|" + defaultNamespace;
        }

        #endregion Methods
    }
}
