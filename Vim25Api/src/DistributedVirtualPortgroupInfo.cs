/*
 * Describes one port group together with the switch it belongs to, all as flat string, bool and
 * reference elements in urn:vim25. String fields such as portgroupType and backingType are free
 * text, and no enum or check limits their values. Only networkReservationSupported is an optional
 * value type, handled by its ShouldSerialize method; uplinkPortgroup is always written.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualPortgroupInfo : DynamicData {
        
        /// <summary>
        /// switchName and switchUuid are stored with each port group record, and nothing here keeps
        /// them consistent with portgroup or with other records.
        /// </summary>
        private string switchNameField;
        
        private string switchUuidField;
        
        private string portgroupNameField;
        
        private string portgroupKeyField;
        
        /// <summary>
        /// portgroupType and backingType are plain strings, so any value, including an empty
        /// string, is stored and sent as given.
        /// </summary>
        private string portgroupTypeField;
        
        /// <summary>
        /// uplinkPortgroup is a non-nullable bool and is always serialized, so false cannot stand
        /// for unknown.
        /// </summary>
        private bool uplinkPortgroupField;
        
        /// <summary>
        /// portgroup is a ManagedObjectReference kept apart from the string portgroupKey, and the
        /// class does not derive one from the other.
        /// </summary>
        private ManagedObjectReference portgroupField;
        
        /// <summary>
        /// Nullable, so three states survive a round trip: true, false and absent.
        /// </summary>
        private bool? networkReservationSupportedField;
        
        private string backingTypeField;

        /// <summary>
        /// logicalSwitchUuid and segmentId are optional strings omitted when null, and the class
        /// has no rule tying them to backingType.
        /// </summary>
        private string logicalSwitchUuidField;
        
        private string segmentIdField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string switchName {
            get {
                return this.switchNameField;
            }
            set {
                this.switchNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string switchUuid {
            get {
                return this.switchUuidField;
            }
            set {
                this.switchUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portgroupName {
            get {
                return this.portgroupNameField;
            }
            set {
                this.portgroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portgroupKey {
            get {
                return this.portgroupKeyField;
            }
            set {
                this.portgroupKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portgroupType {
            get {
                return this.portgroupTypeField;
            }
            set {
                this.portgroupTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool uplinkPortgroup {
            get {
                return this.uplinkPortgroupField;
            }
            set {
                this.uplinkPortgroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? networkReservationSupported {
            get {
                return this.networkReservationSupportedField;
            }
            set {
                this.networkReservationSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string backingType {
            get {
                return this.backingTypeField;
            }
            set {
                this.backingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string logicalSwitchUuid {
            get {
                return this.logicalSwitchUuidField;
            }
            set {
                this.logicalSwitchUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string segmentId {
            get {
                return this.segmentIdField;
            }
            set {
                this.segmentIdField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this by name before writing networkReservationSupported. A null
        /// value returns false and the element is skipped, while false itself returns true and is
        /// written as &lt;networkReservationSupported&gt;false&lt;/networkReservationSupported&gt;.
        /// </summary>
        public bool ShouldSerializenetworkReservationSupported() {
            return networkReservationSupported.HasValue;
        }
    }
}
