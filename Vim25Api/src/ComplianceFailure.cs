/*
 * Describes one compliance failure: a failureType string, a LocalizableMessage, the expressionName
 * it belongs to and the failing values. All four fields are reference types, so each one is
 * omitted from the XML when null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComplianceFailure : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string failureType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string expressionName { get; set; }
        
        /// <summary>
        /// Each array entry is written as its own failureValues element with no wrapper; a null or
        /// empty array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ComplianceFailureComplianceFailureValues[] failureValues { get; set; }
    }
}
