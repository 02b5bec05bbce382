/*
 * Describes one file taking part in an OVF operation: device id, path, compression method, chunk
 * size, size, capacity and populated size. size is a plain long and is always serialized.
 * chunkSize, capacity and populatedSize are nullable, and each has a ShouldSerialize method that
 * drops its element when the value is null. XmlSerializer finds those methods by name, so each
 * must keep matching its property exactly.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfFile : DynamicData {
        
        private string deviceIdField;
        
        private string pathField;
        
        private string compressionMethodField;
        
        /// <summary>
        /// Nullable, so an unset chunk size stays distinct from 0.
        /// </summary>
        private System.Nullable<long> chunkSizeField;
        
        /// <summary>
        /// A non-nullable long, so XmlSerializer always writes it; a size never set goes out as 0
        /// rather than being left out.
        /// </summary>
        private long sizeField;
        
        private System.Nullable<long> capacityField;
        
        private System.Nullable<long> populatedSizeField;
        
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
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<long> populatedSize {
            get {
                return this.populatedSizeField;
            }
            set {
                this.populatedSizeField = value;
            }
        }
        
        /// <summary>
        /// Example: a null chunkSize makes HasValue false, and no chunkSize element is written; a
        /// chunkSize of 0 makes HasValue true, and 0 is written.
        /// </summary>
        public bool ShouldSerializechunkSize() {
            return this.chunkSizeField.HasValue;
        }
        
        /// <summary>
        /// The same rule for capacity: only a value that has been set reaches the XML.
        /// </summary>
        public bool ShouldSerializecapacity() {
            return this.capacityField.HasValue;
        }
        
        /// <summary>
        /// The same rule for populatedSize; its state does not affect whether capacity or chunkSize
        /// is written.
        /// </summary>
        public bool ShouldSerializepopulatedSize() {
            return this.populatedSizeField.HasValue;
        }
    }
}
