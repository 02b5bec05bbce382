/*
 * Holds monitoring settings: an enabled flag, a vmMonitoring mode string, a clusterSettings flag
 * and four optional int limits. Every value-typed field is nullable and has a matching
 * ShouldSerialize method. A partly filled instance therefore writes only the settings that were
 * set and leaves the rest out of the XML.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ClusterVmToolsMonitoringSettings : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? enabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmMonitoring { get; set; }
        
        /// <summary>
        /// When this is null the element is absent, which is not the same on the wire as false; a
        /// caller that wants false sent must set it explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? clusterSettings { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? failureInterval { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? minUpTime { get; set; }
        
        /// <summary>
        /// Example: maxFailures = 3 with maxFailureWindow left null writes a maxFailures element
        /// holding 3 and no maxFailureWindow element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxFailures { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? maxFailureWindow { get; set; }
        
        public bool ShouldSerializeenabled() {
            return enabled.HasValue;
        }
        
        public bool ShouldSerializeclusterSettings() {
            return clusterSettings.HasValue;
        }
        
        public bool ShouldSerializefailureInterval() {
            return failureInterval.HasValue;
        }
        
        public bool ShouldSerializeminUpTime() {
            return minUpTime.HasValue;
        }
        
        public bool ShouldSerializemaxFailures() {
            return maxFailures.HasValue;
        }
        
        public bool ShouldSerializemaxFailureWindow() {
            return maxFailureWindow.HasValue;
        }
    }
}
