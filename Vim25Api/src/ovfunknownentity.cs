/*
 * Fault type in urn:vim25, listed as a subclass on OvfSystemFault, that carries a line number.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnknownEntity : OvfSystemFault {
        /// <summary>
        /// A plain int with no ShouldSerialize method, so it is always written, as 0 when unset,
        /// unlike the nullable lineNumber on OvfUnsupportedPackage.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineNumber { get; set; }
    }
}
