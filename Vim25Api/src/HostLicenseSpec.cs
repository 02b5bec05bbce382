/*
 * Describes a license setting as a LicenseSource, an edition key string and two string arrays of
 * feature keys, one for disabled features and one for enabled ones. The two arrays are
 * independent. Nothing in this class stops the same key from appearing in both, or checks either
 * array against editionKey.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLicenseSpec : DynamicData {
        
        /// <summary>
        /// If a subclass of LicenseSource is assigned here, XmlSerializer can write it only when
        /// that subtype is registered with it, for example through XmlInclude.
        /// </summary>
        private LicenseSource sourceField;
        
        private string editionKeyField;
        
        /// <summary>
        /// Items are written as repeated disabledFeatureKey elements with no wrapper. A null array
        /// and an empty array look the same once serialized.
        /// </summary>
        private string[] disabledFeatureKeyField;
        
        private string[] enabledFeatureKeyField;
        
        [DataMember]
        [XmlElement]
        public LicenseSource source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string editionKey {
            get {
                return this.editionKeyField;
            }
            set {
                this.editionKeyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string[] disabledFeatureKey {
            get {
                return this.disabledFeatureKeyField;
            }
            set {
                this.disabledFeatureKeyField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string[] enabledFeatureKey {
            get {
                return this.enabledFeatureKeyField;
            }
            set {
                this.enabledFeatureKeyField = value;
            }
        }
    }
}
