/*
 * An OvfElement subtype with no members. XmlInclude registers OvfMissingElementNormalBoundary so
 * XmlSerializer can handle it where this type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfMissingElementNormalBoundary))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfMissingElement : OvfElement {
    }
}
