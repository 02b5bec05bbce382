/*
 * Reference written as a single XML element: type becomes an attribute and Value becomes the
 * element's text, so the element has no child elements.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class ManagedObjectReference {

        /// <summary>
        /// Because this is an attribute, a null type leaves the attribute off the element.
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttributeAttribute()]
        public string type { get; set; }

        [DataMemberAttribute()]
        [XmlTextAttribute()]
        public string Value { get; set; }
    }
}
