/*
 * Reports seven capability flags as a serializable object: five plain bools that are always
 * written and two nullable bools that are written only when set. The two ShouldSerialize methods,
 * which XmlSerializer calls by name while writing, are the only logic here.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDVSVspanCapability : DynamicData {
        
        /// <summary>
        /// These five bools cannot express an unknown value: an instance that was never filled in
        /// reads and serializes false for each, which a receiver cannot tell from a real false.
        /// </summary>
        private bool mixedDestSupportedField;
        
        private bool dvportSupportedField;
        
        private bool remoteSourceSupportedField;
        
        private bool remoteDestSupportedField;
        
        private bool encapRemoteSourceSupportedField;
        
        /// <summary>
        /// The two nullable flags keep null as a third state; an erspanProtocolSupported of null is
        /// left out of the XML, whereas false is written as false.
        /// </summary>
        private System.Nullable<bool> erspanProtocolSupportedField;
        
        private System.Nullable<bool> mirrorNetstackSupportedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool mixedDestSupported {
            get {
                return this.mixedDestSupportedField;
            }
            set {
                this.mixedDestSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool dvportSupported {
            get {
                return this.dvportSupportedField;
            }
            set {
                this.dvportSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool remoteSourceSupported {
            get {
                return this.remoteSourceSupportedField;
            }
            set {
                this.remoteSourceSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool remoteDestSupported {
            get {
                return this.remoteDestSupportedField;
            }
            set {
                this.remoteDestSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool encapRemoteSourceSupported {
            get {
                return this.encapRemoteSourceSupportedField;
            }
            set {
                this.encapRemoteSourceSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> erspanProtocolSupported {
            get {
                return this.erspanProtocolSupportedField;
            }
            set {
                this.erspanProtocolSupportedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> mirrorNetstackSupported {
            get {
                return this.mirrorNetstackSupportedField;
            }
            set {
                this.mirrorNetstackSupportedField = value;
            }
        }
        
        /// <summary>
        /// Matched by name to erspanProtocolSupported; XmlSerializer skips the element when this
        /// returns false. DataContractSerializer does not call ShouldSerialize methods, so it still
        /// writes a null value, marked as nil.
        /// </summary>
        public bool ShouldSerializeerspanProtocolSupported() {
            return erspanProtocolSupported != null;
        }
        
        /// <summary>
        /// Same pattern for mirrorNetstackSupported: the text after ShouldSerialize must equal the
        /// property name exactly, including case.
        /// </summary>
        public bool ShouldSerializemirrorNetstackSupported() {
            return mirrorNetstackSupported != null;
        }
    }
}
