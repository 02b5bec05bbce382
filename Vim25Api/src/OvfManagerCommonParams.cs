/*
 * Holds the parameters shared by OVF manager calls: a locale, a deployment option, a message
 * bundle of key/value pairs and a list of import options. OvfParseDescriptorParams,
 * OvfValidateHostParams and OvfCreateImportSpecParams are registered with XmlInclude. An instance
 * of any of them can therefore be serialized where this base type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfParseDescriptorParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfValidateHostParams))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfCreateImportSpecParams))]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfManagerCommonParams : DynamicData {
        
        private string localeField;
        
        /// <summary>
        /// A plain string; nothing here checks it against an OvfDeploymentOption key.
        /// </summary>
        private string deploymentOptionField;
        
        private KeyValue[] msgBundleField;
        
        /// <summary>
        /// Written as repeated importOption elements, one per string and with no wrapper; null or
        /// empty writes none.
        /// </summary>
        private string[] importOptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deploymentOption {
            get {
                return this.deploymentOptionField;
            }
            set {
                this.deploymentOptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] msgBundle {
            get {
                return this.msgBundleField;
            }
            set {
                this.msgBundleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("importOption")]
        public string[] importOption {
            get {
                return this.importOptionField;
            }
            set {
                this.importOptionField = value;
            }
        }
    }
}
