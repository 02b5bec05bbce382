#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VVolVmConfigFileUpdateResult : DynamicData {
        
        /// <summary>
        /// The succeeded and failed lists are separate repeated element groups, and either one can
        /// be null when that outcome had no entries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] succeededVmConfigFile { get; set; }
        
        /// <summary>
        /// Each failed entry carries its own fault, so a single update call can report partial
        /// success across both lists.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VVolVmConfigFileUpdateResultFailedVmConfigFileInfo[] failedVmConfigFile { get; set; }
    }
}
