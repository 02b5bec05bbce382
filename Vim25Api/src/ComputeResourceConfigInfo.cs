/*
 * Holds vmSwapPlacement, an optional spbmEnabled flag and defaultHardwareVersionKey for a compute
 * resource. XmlInclude lets a ClusterConfigInfoEx be serialized wherever this type is declared.
 * ShouldSerializespbmEnabled leaves the flag out when it is null, and XmlSerializer omits either
 * string when it is null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterConfigInfoEx))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeResourceConfigInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmSwapPlacement { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? spbmEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultHardwareVersionKey { get; set; }
        
        public bool ShouldSerializespbmEnabled() {
            return spbmEnabled.HasValue;
        }
    }
}
