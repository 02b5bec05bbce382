/*
 * Describes one file item of an import spec result: device id, path, compression method, optional
 * chunk size and size, a CIM type number and a create flag. Unlike in OvfFile, size is nullable
 * here and has its own ShouldSerialize method. cimType and create are plain value types that
 * XmlSerializer always writes. The two ShouldSerialize methods are matched to chunkSize and size
 * by name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfFileItem : DynamicData {
        
        private string deviceIdField;
        
        private string pathField;
        
        private string compressionMethodField;
        
        private System.Nullable<long> chunkSizeField;
        
        /// <summary>
        /// Nullable, so a missing size drops the element instead of sending 0.
        /// </summary>
        private System.Nullable<long> sizeField;
        
        /// <summary>
        /// An int that is always serialized; a value never set goes out as 0, and nothing here
        /// limits its range.
        /// </summary>
        private int cimTypeField;
        
        /// <summary>
        /// A plain bool, always written, and false unless set.
        /// </summary>
        private bool createField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string compressionMethod {
            get {
                return this.compressionMethodField;
            }
            set {
                this.compressionMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> chunkSize {
            get {
                return this.chunkSizeField;
            }
            set {
                this.chunkSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int cimType {
            get {
                return this.cimTypeField;
            }
            set {
                this.cimTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool create {
            get {
                return this.createField;
            }
            set {
                this.createField = value;
            }
        }
        
        /// <summary>
        /// Returns HasValue: null omits the chunkSize element, and any set value, 0 included, is
        /// written.
        /// </summary>
        public bool ShouldSerializechunkSize() {
            return this.chunkSizeField.HasValue;
        }
        
        /// <summary>
        /// The same rule for size; chunkSize and size are decided independently of each other.
        /// </summary>
        public bool ShouldSerializesize() {
            return this.sizeField.HasValue;
        }
    }
}
