/*
 * Combines a VsanHostDecommissionMode object with a free-text purpose string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostMaintenanceSpec : DynamicData {
        
        /// <summary>
        /// This is a nested object reference. When it is null, XmlSerializer writes no vsanMode
        /// element and the spec carries only purpose.
        /// </summary>
        private VsanHostDecommissionMode vsanModeField;
        
        /// <summary>
        /// This is free text; no enum limits the value.
        /// </summary>
        private string purposeField;
        
        [DataMember]
        [XmlElement]
        public VsanHostDecommissionMode vsanMode {
            get {
                return this.vsanModeField;
            }
            set {
                this.vsanModeField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
    }
}
