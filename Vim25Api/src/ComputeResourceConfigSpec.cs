/*
 * Has the same three fields as ComputeResourceConfigInfo plus desiredSoftwareSpec, and lists
 * ClusterConfigSpecEx through XmlInclude so that subtype serializes wherever this type is
 * declared.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterConfigSpecEx))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeResourceConfigSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmSwapPlacement { get; set; }
        
        /// <summary>
        /// Null means the element is not written at all, so the flag is absent rather than false;
        /// false is sent only when it is set explicitly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? spbmEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string defaultHardwareVersionKey { get; set; }
        
        /// <summary>
        /// A reference type, so when it is null no desiredSoftwareSpec element is written and the
        /// spec is absent from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DesiredSoftwareSpec desiredSoftwareSpec { get; set; }
        
        public bool ShouldSerializespbmEnabled() {
            return spbmEnabled.HasValue;
        }
    }
}
