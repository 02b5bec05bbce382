/*
 * Fault type in urn:vim25 that extends OvfInvalidPackage with a namespaceName string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfWrongNamespace : OvfInvalidPackage {
        /// <summary>
        /// Written as a namespaceName element. A null value writes no element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string namespaceName { get; set; }
    }
}
