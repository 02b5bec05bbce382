/*
 * Pairs a uuid string with a type string for one transport zone entry;
 * DistributedVirtualSwitchHostMemberConfigInfo holds an array of these.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberTransportZoneInfo : DynamicData {
        
        private string uuidField;
        
        /// <summary>
        /// type is free text that no enum restricts. Either string is dropped from the XML when
        /// null, so an entry can carry a uuid with no type or the reverse.
        /// </summary>
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
