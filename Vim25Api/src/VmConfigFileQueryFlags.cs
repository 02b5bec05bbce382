/*
 * Flags for config file query details. configVersion is a plain bool and always written, while
 * encryption is nullable and, through ShouldSerializeencryption, written only when set.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmConfigFileQueryFlags : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool configVersion {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? encryption {
            get;
            set;
        }
        /// <summary>
        /// encryption = false is still written; only null leaves the element out.
        /// </summary>
        public bool ShouldSerializeencryption() {
            return encryption.HasValue;
        }
    }
}
