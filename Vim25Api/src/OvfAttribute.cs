/*
 * OvfInvalidPackage subtype naming an element and an attribute as two strings. XmlInclude
 * registers OvfInvalidValue and OvfMissingAttribute, so either can be serialized where this base
 * type is expected.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfInvalidValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfMissingAttribute))]
    public class OvfAttribute : OvfInvalidPackage {
        
        /// <summary>
        /// Both name strings are omitted from XML while null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string elementName {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string attributeName {
            get;
            set;
        }
    }
}
