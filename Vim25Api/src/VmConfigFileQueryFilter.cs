/*
 * Filter data for config file queries: a list of config versions and an optional encrypted flag.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VmConfigFileQueryFilter : DynamicData {
        
        /// <summary>
        /// Each version is a repeated element; a null array writes nothing rather than an empty
        /// filter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] matchConfigVersion {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? encrypted {
            get;
            set;
        }
        /// <summary>
        /// With encrypted null, no element is written, so the filter stays silent on encryption
        /// instead of sending false.
        /// </summary>
        public bool ShouldSerializeencrypted() {
            return encrypted.HasValue;
        }
    }
}
