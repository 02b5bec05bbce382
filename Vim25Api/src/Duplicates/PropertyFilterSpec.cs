/*
 * Request shape for a property filter: which properties to fetch (propSet) for which objects
 * (objectSet), plus an optional flag that ShouldSerialize keeps off the wire when unset.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class PropertyFilterSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PropertySpec[] propSet { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ObjectSpec[] objectSet { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> reportMissingObjectsInResults { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention before it writes
        /// reportMissingObjectsInResults; returning false for a null value omits the element
        /// instead of writing an xsi:nil element, so an unset flag is simply absent.
        /// </summary>
        public bool ShouldSerializereportMissingObjectsInResults() {
            return reportMissingObjectsInResults.HasValue;
        }
    }
}
