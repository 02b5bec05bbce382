/*
 * Full replication configuration for one VM: generation, identifiers, destination and port, rpo,
 * behaviour flags, optional network and encryption settings, and per-disk settings. Non-nullable
 * value fields are always serialized. The three nullable ones go out only when set, through the
 * ShouldSerialize methods at the end, which XmlSerializer finds by naming convention.
 * DataContractSerializer does not use those methods.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationConfigSpec : DynamicData {
        
        /// <summary>
        /// generation is a non-nullable long, always written and 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long generation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmReplicationId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string destination { get; set; }
        
        /// <summary>
        /// port is a plain int, while encryptionPort is nullable, so only encryptionPort can be
        /// left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int port { get; set; }
        
        /// <summary>
        /// rpo is a long and is always serialized; its unit is not given here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long rpo { get; set; }
        
        /// <summary>
        /// These three bools are always written, so false and never-set look the same on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool quiesceGuestEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool paused { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool oppUpdatesEnabled { get; set; }
        
        /// <summary>
        /// Nullable so the setting can be absent; ShouldSerializenetCompressionEnabled below
        /// controls whether it is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> netCompressionEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> netEncryptionEnabled { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string encryptionDestination { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> encryptionPort { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string remoteCertificateThumbprint { get; set; }
        
        /// <summary>
        /// Written as one repeated disk element per ReplicationInfoDiskSettings, each holding a key
        /// and a disk replication id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ReplicationInfoDiskSettings[] disk { get; set; }

        /// <summary>
        /// Returning HasValue omits netCompressionEnabled when it is null. For example, null writes
        /// nothing, while false writes an explicit false element.
        /// </summary>
        public bool ShouldSerializenetCompressionEnabled() {
            return netCompressionEnabled.HasValue;
        }
        
        public bool ShouldSerializenetEncryptionEnabled() {
            return netEncryptionEnabled.HasValue;
        }
        
        /// <summary>
        /// Same pattern for encryptionPort: null omits the element, while 0 is still written as 0.
        /// </summary>
        public bool ShouldSerializeencryptionPort() {
            return encryptionPort.HasValue;
        }
    }
}
