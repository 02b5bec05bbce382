/*
 * Holds a profile's name, annotation and enabled flag, and registers ClusterProfileConfigInfo and
 * HostProfileConfigInfo via XmlInclude so those subtypes serialize through this type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterProfileConfigInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostProfileConfigInfo))]
    public class ProfileConfigInfo : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string annotation { get; set; }
        
        /// <summary>
        /// Unlike ProfileCreateSpec, enabled here is a plain bool, so it is always written and
        /// reads back as false when the element is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public bool enabled { get; set; }
    }
}
