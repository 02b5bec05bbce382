/*
 * Reports the result of a compliance check: the profile and entity references, a complianceStatus
 * string, an optional checkTime and the list of ComplianceFailure records.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComplianceResult : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference profile { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string complianceStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference entity { get; set; }
        
        /// <summary>
        /// Nullable so that a result with no check time omits the element, as decided by
        /// ShouldSerializecheckTime; when the value is set, XmlSerializer writes it as an
        /// xs:dateTime string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime? checkTime { get; set; }
        
        /// <summary>
        /// Each failure is written as its own repeated failure element; an empty or null array
        /// writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ComplianceFailure[] failure { get; set; }
        
        public bool ShouldSerializecheckTime() {
            return checkTime.HasValue;
        }
    }
}
