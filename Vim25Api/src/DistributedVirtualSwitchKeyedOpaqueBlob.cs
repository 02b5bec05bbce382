/*
 * Pairs a string key with an opaqueData string; arrays of these carry vendorSpecificConfig on the
 * host member config info and config spec.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchKeyedOpaqueBlob : DynamicData {
        
        private string keyField;
        
        /// <summary>
        /// opaqueData is stored and serialized as an uninterpreted string; this class neither
        /// parses nor encodes it, and XML escaping of special characters is left to the serializer.
        /// </summary>
        private string opaqueDataField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opaqueData {
            get {
                return this.opaqueDataField;
            }
            set {
                this.opaqueDataField = value;
            }
        }
    }
}
