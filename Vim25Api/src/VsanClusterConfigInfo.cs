/*
 * Holds a cluster's enabled flag and its default host settings as a serializable object.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VsanClusterConfigInfo : DynamicData {
        
        /// <summary>
        /// Nullable so an unset flag is left out by ShouldSerializeenabled instead of being sent as
        /// false.
        /// </summary>
        private System.Nullable<bool> enabledField;
        
        /// <summary>
        /// Nests a VsanClusterConfigInfoHostDefaultInfo; null omits it.
        /// </summary>
        private VsanClusterConfigInfoHostDefaultInfo defaultConfigField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanClusterConfigInfoHostDefaultInfo defaultConfig {
            get {
                return this.defaultConfigField;
            }
            set {
                this.defaultConfigField = value;
            }
        }
        
        public bool ShouldSerializeenabled() {
            return enabled != null;
        }
    }
}
