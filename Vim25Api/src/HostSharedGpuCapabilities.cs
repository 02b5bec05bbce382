/*
 * Pairs a vgpu string with four support flags in a plain serializable object.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostSharedGpuCapabilities : DynamicData  {
        
        /// <summary>
        /// Stored as given; a null value leaves the vgpu element out while the flags are still
        /// written.
        /// </summary>
        private string vgpuField;
        
        /// <summary>
        /// The four flags are non-nullable bools with no ShouldSerialize methods, so each is always
        /// written. A new instance serializes all four as false, and an unset flag cannot be told
        /// apart from an explicit false.
        /// </summary>
        private bool diskSnapshotSupportedField;
        
        private bool memorySnapshotSupportedField;
        
        private bool suspendSupportedField;
        
        /// <summary>
        /// To make any of these flags omittable, it would need to become bool? with a matching
        /// ShouldSerialize method, as HostSnmpConfigSpec does for enabled.
        /// </summary>
        private bool migrateSupportedField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vgpu {
            get {
                return this.vgpuField;
            }
            set {
                this.vgpuField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool diskSnapshotSupported {
            get {
                return this.diskSnapshotSupportedField;
            }
            set {
                this.diskSnapshotSupportedField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool memorySnapshotSupported {
            get {
                return this.memorySnapshotSupportedField;
            }
            set {
                this.memorySnapshotSupportedField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool suspendSupported {
            get {
                return this.suspendSupportedField;
            }
            set {
                this.suspendSupportedField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool migrateSupported {
            get {
                return this.migrateSupportedField;
            }
            set {
                this.migrateSupportedField = value;
            }
        }
    }
}
