using System;
using System.IO;
using System.Xml;

namespace SoapClient.Soap
{
    /// <summary>
    /// Is an XmlReader that wraps the reading of the body element of an SOAP message. The reader
    /// extracts the contents of the body element so that the one can parse the contents from the
    /// reader. The reader can wrap a stream or a text reader.
    /// </summary>
    public class SoapBodyXmlReader : XmlReader
    {
        // Soap envelope namespace
        private const String SoapNamespaceUri = "http://schemas.xmlsoap.org/soap/envelope/";

        // Internal xml reader
        private XmlReader m_reader;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SoapBodyXmlReader class
        /// </summary>
        /// <param name="soapMessageStream"></param>
        public SoapBodyXmlReader(Stream soapMessageStream)
        {
            // Initialize the internal reader
            m_reader = XmlReader.Create(soapMessageStream);

            // Move the reader to the content
            MoveToBody();
        }

        /// <summary>
        /// Initializes a new instance of the SoapBodyXmlReader class
        /// </summary>
        /// <param name="textReader"></param>
        public SoapBodyXmlReader(TextReader textReader)
        {
            // Initialize the internal reader
            m_reader = XmlReader.Create(textReader);

            // Move the reader to the content
            MoveToBody();
        }

        #endregion Constructor

        #region Attributes

        /// <summary>
        /// Every member below forwards to the inner reader. Only the starting position differs from
        /// a plain XmlReader.
        /// </summary>
        public override int AttributeCount
        {
            get { return m_reader.AttributeCount; }
        }

        public override string BaseURI
        {
            get { return m_reader.BaseURI; }
        }

        public override int Depth
        {
            get { return m_reader.Depth; }
        }

        public override bool EOF
        {
            get { return m_reader.EOF; }
        }

        public override bool IsEmptyElement
        {
            get { return m_reader.IsEmptyElement; }
        }

        public override string LocalName
        {
            get { return m_reader.LocalName; }
        }

        public override string NamespaceURI
        {
            get { return m_reader.NamespaceURI; }
        }

        public override XmlNameTable NameTable
        {
            get { return m_reader.NameTable; }
        }

        public override XmlNodeType NodeType
        {
            get { return m_reader.NodeType; }
        }

        public override string Prefix
        {
            get { return m_reader.Prefix; }
        }

        public override ReadState ReadState
        {
            get { return m_reader.ReadState; }
        }

        public override string Value
        {
            get { return m_reader.Value; }
        }

        #endregion Attributes

        #region Methods

        public override string GetAttribute(int i)
        {
            return m_reader.GetAttribute(i);
        }

        public override string GetAttribute(string name)
        {
            return m_reader.GetAttribute(name);
        }

        public override string GetAttribute(string name, string namespaceURI)
        {
            return m_reader.GetAttribute(name, namespaceURI);
        }

        public override string LookupNamespace(string prefix)
        {
            return m_reader.LookupNamespace(prefix);
        }

        public override bool MoveToAttribute(string name)
        {
            return m_reader.MoveToAttribute(name);
        }

        public override bool MoveToAttribute(string name, string ns)
        {
            return m_reader.MoveToAttribute(name, ns);
        }

        public override bool MoveToElement()
        {
            return m_reader.MoveToElement();
        }

        public override bool MoveToFirstAttribute()
        {
            return m_reader.MoveToFirstAttribute();
        }

        public override bool MoveToNextAttribute()
        {
            return m_reader.MoveToNextAttribute();
        }

        public override bool Read()
        {
            return m_reader.Read();
        }

        public override bool ReadAttributeValue()
        {
            return m_reader.ReadAttributeValue();
        }

        public override void ResolveEntity()
        {
            m_reader.ResolveEntity();
        }

        #region Read methods

        public override int ReadContentAsBase64(byte[] buffer, int index, int count)
        {
            return m_reader.ReadContentAsBase64(buffer, index, count);
        }

        public override int ReadElementContentAsBase64(byte[] buffer, int index, int count)
        {
            return m_reader.ReadElementContentAsBase64(buffer, index, count);
        }

        public override int ReadContentAsBinHex(byte[] buffer, int index, int count)
        {
            return m_reader.ReadContentAsBinHex(buffer, index, count);
        }

        public override int ReadElementContentAsBinHex(byte[] buffer, int index, int count)
        {
            return m_reader.ReadElementContentAsBinHex(buffer, index, count);
        }

        public override bool CanReadValueChunk
        {
            get { return m_reader.CanReadValueChunk; }
        }

        public override int ReadValueChunk(Char[] buffer, int index, int count)
        {
            return m_reader.ReadValueChunk(buffer, index, count);
        }

        #endregion Read methods

        /// <summary>
        /// Moves the reader from the start of the SOAP envelope the the start of the body element.
        /// </summary>
        private void MoveToBody()
        {
            // Skips the XML declaration, comments and whitespace so the check below sees the root
            // element.
            m_reader.MoveToContent();

            // When the root is not a SOAP 1.1 Envelope, the reader stays where it is. The caller
            // then parses the document as a bare payload.
            if (m_reader.NodeType == XmlNodeType.Element &&
                m_reader.NamespaceURI == SoapNamespaceUri &&
                m_reader.LocalName == "Envelope")
            {
                // Steps inside the Envelope. The next element may be Header instead of Body, and
                // then the Header is skipped.
                m_reader.Read();

                m_reader.MoveToContent();

                if (m_reader.NodeType == XmlNodeType.Element &&
                    m_reader.NamespaceURI == SoapNamespaceUri &&
                    m_reader.LocalName == "Header")
                {
                    m_reader.Skip();
                    m_reader.MoveToContent();
                }

                if (m_reader.NodeType == XmlNodeType.Element &&
                    m_reader.NamespaceURI == SoapNamespaceUri &&
                    m_reader.LocalName == "Body")
                {
                    // Leaves the reader on the first node inside Body, so XmlSerializer sees the
                    // payload element as its root. Without this it would meet Body and fail.
                    m_reader.Read();
                }
            }
        }

        #endregion Methods
    }
}
