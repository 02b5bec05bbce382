/*
 * OvfFault subtype carrying an extension key and an extension name as strings. Its five XmlInclude
 * attributes register the derived fault types with XmlSerializer, so any of them can be written or
 * read where this base type is declared, with xsi:type naming the concrete class. Both strings are
 * omitted from XML while null.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerCommunicationError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerInvalidSection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerUndeclaredSection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfConsumerUndefinedPrefix))]
    public class OvfConsumerCallbackFault : OvfFault {
        
        /// <summary>
        /// The key and name are separate strings; nothing here checks that they match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string extensionKey {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string extensionName {
            get;
            set;
        }
    }
}
