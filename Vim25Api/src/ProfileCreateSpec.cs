/*
 * Input for creating a profile: a name, an annotation and an optional enabled flag, with three
 * subtypes registered via XmlInclude so they round-trip through this type by xsi:type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileSerializedCreateSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProfileCreateSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileConfigSpec))]
    public class ProfileCreateSpec : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string annotation { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public System.Nullable<bool> enabled { get; set; }

        /// <summary>
        /// enabled is nullable so a create request can leave it out; returning HasValue makes
        /// XmlSerializer skip the element when null rather than sending false.
        /// </summary>
        public bool ShouldSerializeenabled() {
            return this.enabled.HasValue;
        }
    }
}
