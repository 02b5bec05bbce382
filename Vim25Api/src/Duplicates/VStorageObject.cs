#pragma warning disable 1591

namespace Vim25Api {
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VStorageObject : DynamicData {
        
        /// <summary>
        /// A null config writes nothing, so readers must allow for an object whose configuration is
        /// absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VStorageObjectConfigInfo config { get; set; }
    }
}
