/*
 * Describes a mount with a path, an access mode string, two optional flags (mounted and
 * accessible) and an inaccessibleReason string. The flags are nullable bools so that "unknown"
 * stays separate from false. Their ShouldSerialize methods leave them out of the XML when they are
 * null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMountInfo : DynamicData {
        
        private string pathField;
        
        private string accessModeField;
        
        /// <summary>
        /// This has three states: null (not reported, so omitted), false (written) and true
        /// (written).
        /// </summary>
        private bool? mountedField;
        
        private bool? accessibleField;
        
        /// <summary>
        /// This is independent of accessible. The class does not clear it when accessible is true,
        /// and it does not require it when accessible is false.
        /// </summary>
        private string inaccessibleReasonField;
        
        [DataMember]
        [XmlElement]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string accessMode {
            get {
                return this.accessModeField;
            }
            set {
                this.accessModeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool? mounted {
            get {
                return this.mountedField;
            }
            set {
                this.mountedField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool? accessible {
            get {
                return this.accessibleField;
            }
            set {
                this.accessibleField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string inaccessibleReason {
            get {
                return this.inaccessibleReasonField;
            }
            set {
                this.inaccessibleReasonField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method through the ShouldSerialize-plus-property-name
        /// convention. It must be renamed together with mounted, or the omission of null stops.
        /// </summary>
        public bool ShouldSerializemounted() {
            return this.mounted.HasValue;
        }
        
        public bool ShouldSerializeaccessible() {
            return this.accessible.HasValue;
        }
    }
}
