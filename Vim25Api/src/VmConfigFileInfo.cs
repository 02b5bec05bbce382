/*
 * File info for a config file, adding an optional version number and encryption info to FileInfo.
 * Its XmlInclude registers TemplateConfigFileInfo as a subtype.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateConfigFileInfo))]
    public class VmConfigFileInfo : FileInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? configVersion {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmConfigFileEncryptionInfo encryption {
            get;
            set;
        }
        /// <summary>
        /// Lets XmlSerializer skip configVersion when null; a version of 0 still has a value and is
        /// written.
        /// </summary>
        public bool ShouldSerializeconfigVersion() {
            return configVersion.HasValue;
        }
    }
}
