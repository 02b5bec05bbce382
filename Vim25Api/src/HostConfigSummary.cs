/*
 * Holds a short set of per-host values for XML serialization in the urn:vim25 namespace and for
 * data contract serialization. Its value-type members differ in how absence shows: port and
 * vmotionEnabled have no nullable wrapper and are always written, while faultToleranceEnabled is
 * nullable and is written only when set, through its ShouldSerialize method.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostConfigSummary : DynamicData {
        
        private string nameField;
        
        /// <summary>
        /// A plain int with no ShouldSerialize method, so it is always written; an unset summary
        /// serializes port as 0 rather than omitting it.
        /// </summary>
        private int portField;
        
        private string sslThumbprintField;
        
        private AboutInfo productField;
        
        /// <summary>
        /// Likewise always written, defaulting to false, so a reader can't tell false from never
        /// set.
        /// </summary>
        private bool vmotionEnabledField;
        
        /// <summary>
        /// Nullable so that absence can be expressed: null writes no element, while true or false
        /// writes the value.
        /// </summary>
        private System.Nullable<bool> faultToleranceEnabledField;
        
        /// <summary>
        /// Flattened into repeated featureVersion elements; a null or empty array writes none.
        /// </summary>
        private HostFeatureVersionInfo[] featureVersionField;
        
        private ManagedObjectReference agentVmDatastoreField;
        
        private ManagedObjectReference agentVmNetworkField;
        
        [DataMember]
        [XmlElement]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public string sslThumbprint {
            get {
                return this.sslThumbprintField;
            }
            set {
                this.sslThumbprintField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public AboutInfo product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public bool vmotionEnabled {
            get {
                return this.vmotionEnabledField;
            }
            set {
                this.vmotionEnabledField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public System.Nullable<bool> faultToleranceEnabled {
            get {
                return this.faultToleranceEnabledField;
            }
            set {
                this.faultToleranceEnabledField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public HostFeatureVersionInfo[] featureVersion {
            get {
                return this.featureVersionField;
            }
            set {
                this.featureVersionField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference agentVmDatastore {
            get {
                return this.agentVmDatastoreField;
            }
            set {
                this.agentVmDatastoreField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public ManagedObjectReference agentVmNetwork {
            get {
                return this.agentVmNetworkField;
            }
            set {
                this.agentVmNetworkField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer looks this method up by the property's exact name and skips
        /// faultToleranceEnabled when HasValue is false. Keep the method name in step with the
        /// property.
        /// </summary>
        public bool ShouldSerializefaultToleranceEnabled() {
            return faultToleranceEnabled.HasValue;
        }
    }
}
