/*
 * Holds the full definition of one mirroring session: identity strings, an enabled flag,
 * transmitted and received source port sets plus a destination port set (each a VMwareVspanPort),
 * and encapsulation, sampling and ERSPAN options. Six options are nullable, each paired with a
 * ShouldSerialize method so XmlSerializer leaves it out while null, and the three plain bools are
 * always written. The object nests inside VMwareDVSVspanConfigSpec when sent with an operation,
 * and no member here is validated or derived from another.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareVspanSession : DynamicData {
        
        /// <summary>
        /// key is an ordinary string with no generation or uniqueness enforced here.
        /// </summary>
        private string keyField;
        
        /// <summary>
        /// name and description are plain strings; null values are left out of the XML.
        /// </summary>
        private string nameField;
        
        private string descriptionField;
        
        /// <summary>
        /// enabled, stripOriginalVlan and normalTrafficAllowed are plain bools with no unset state,
        /// so a fresh session serializes all three as false.
        /// </summary>
        private bool enabledField;
        
        /// <summary>
        /// Separate VMwareVspanPort objects for transmitted and received traffic allow different
        /// ports per direction; leaving one null omits that element entirely.
        /// </summary>
        private VMwareVspanPort sourcePortTransmittedField;
        
        private VMwareVspanPort sourcePortReceivedField;
        
        /// <summary>
        /// destinationPort uses the same VMwareVspanPort shape as the sources, so the same five
        /// selector arrays are available on this side.
        /// </summary>
        private VMwareVspanPort destinationPortField;
        
        /// <summary>
        /// Nullable so an absent id is distinct from 0: null is omitted through
        /// ShouldSerializeencapsulationVlanId, while 0 is written.
        /// </summary>
        private System.Nullable<int> encapsulationVlanIdField;
        
        private bool stripOriginalVlanField;
        
        /// <summary>
        /// Nullable for the same reason; a value of 128, for example, is written as a
        /// mirroredPacketLength element holding 128, while null leaves the element out.
        /// </summary>
        private System.Nullable<int> mirroredPacketLengthField;
        
        private bool normalTrafficAllowedField;
        
        /// <summary>
        /// sessionType and encapType are free strings; nothing here restricts them to a set of
        /// values or relates them to the ERSPAN fields.
        /// </summary>
        private string sessionTypeField;
        
        /// <summary>
        /// Nullable here, unlike the plain int samplingRate in VMwareIpfixConfig, so it can be
        /// omitted.
        /// </summary>
        private System.Nullable<int> samplingRateField;
        
        private string encapTypeField;
        
        /// <summary>
        /// The three ERSPAN fields are each optional and serialized independently; setting erspanId
        /// alone writes just that element.
        /// </summary>
        private System.Nullable<int> erspanIdField;
        
        private System.Nullable<int> erspanCOSField;
        
        private System.Nullable<bool> erspanGraNanosecField;
        
        /// <summary>
        /// netstack is a reference type, so XmlSerializer omits it when null without needing a
        /// ShouldSerialize method.
        /// </summary>
        private string netstackField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareVspanPort sourcePortTransmitted {
            get {
                return this.sourcePortTransmittedField;
            }
            set {
                this.sourcePortTransmittedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareVspanPort sourcePortReceived {
            get {
                return this.sourcePortReceivedField;
            }
            set {
                this.sourcePortReceivedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareVspanPort destinationPort {
            get {
                return this.destinationPortField;
            }
            set {
                this.destinationPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> encapsulationVlanId {
            get {
                return this.encapsulationVlanIdField;
            }
            set {
                this.encapsulationVlanIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool stripOriginalVlan {
            get {
                return this.stripOriginalVlanField;
            }
            set {
                this.stripOriginalVlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> mirroredPacketLength {
            get {
                return this.mirroredPacketLengthField;
            }
            set {
                this.mirroredPacketLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool normalTrafficAllowed {
            get {
                return this.normalTrafficAllowedField;
            }
            set {
                this.normalTrafficAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sessionType {
            get {
                return this.sessionTypeField;
            }
            set {
                this.sessionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> samplingRate {
            get {
                return this.samplingRateField;
            }
            set {
                this.samplingRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string encapType {
            get {
                return this.encapTypeField;
            }
            set {
                this.encapTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> erspanId {
            get {
                return this.erspanIdField;
            }
            set {
                this.erspanIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> erspanCOS {
            get {
                return this.erspanCOSField;
            }
            set {
                this.erspanCOSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> erspanGraNanosec {
            get {
                return this.erspanGraNanosecField;
            }
            set {
                this.erspanGraNanosecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string netstack {
            get {
                return this.netstackField;
            }
            set {
                this.netstackField = value;
            }
        }
        
        /// <summary>
        /// These six methods follow one rule: each returns true only when its nullable property has
        /// a value, and XmlSerializer pairs each with its property by name; a session with only
        /// erspanCOS = 2 set among the six writes erspanCOS and none of the other five.
        /// </summary>
        public bool ShouldSerializeencapsulationVlanId() {
            return encapsulationVlanId != null;
        }
        
        /// <summary>
        /// DataContractSerializer ignores these methods and writes null members as nil elements
        /// instead.
        /// </summary>
        public bool ShouldSerializemirroredPacketLength() {
            return mirroredPacketLength != null;
        }
        
        public bool ShouldSerializesamplingRate() {
            return samplingRate != null;
        }
        
        public bool ShouldSerializeerspanId() {
            return erspanId != null;
        }
        
        public bool ShouldSerializeerspanCOS() {
            return erspanCOS != null;
        }
        
        public bool ShouldSerializeerspanGraNanosec() {
            return erspanGraNanosec != null;
        }
    }
}
