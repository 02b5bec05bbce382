namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Represents the VAppOvfSectionInfo data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppOvfSectionInfo : DynamicData {
        private System.Nullable<int> keyField;
        
        private System.Nullable<bool> atEnvelopeLevelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <summary>
        /// The @ prefix lets the C# keyword be used as a member name. The XML element is still
        /// named "namespace".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string @namespace {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> atEnvelopeLevel {
            get {
                return this.atEnvelopeLevelField;
            }
            set {
                this.atEnvelopeLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string contents {
            get;
            set;
        }
        
        /// <summary>
        /// This method must stay paired with the "key" property name. Renaming either side leaves
        /// an unset key serialized.
        /// </summary>
        public bool ShouldSerializekey() {
            return keyField!=null;
        }
        
        public bool ShouldSerializeatEnvelopeLevel() {
            return atEnvelopeLevelField!=null;
        }
    }
}
