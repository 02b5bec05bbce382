using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Description of the expected vmknic configuration input on a host as supplied by user.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHostConfigurationInput : DynamicData {
        
        /// <summary>
        /// The host this vmknic input applies to.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Desired vmknics on the host, each paired with a service.
        /// </summary>
        private ClusterComputeResourceHostVmkNicInfo[] hostVmkNicsField;
        
        /// <summary>
        /// Written only when set, through the ShouldSerialize method below; null means not stated,
        /// which is not the same as false.
        /// </summary>
        private bool? allowedInNonMaintenanceModeField;

        /// <summary>
        /// 
        ///                 Host for which the input vmknic configuration is provided.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Input vmknic configuration on the host
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceHostVmkNicInfo[] hostVmkNics {
            get {
                return this.hostVmkNicsField;
            }
            set {
                this.hostVmkNicsField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Whether the setting is available when host is not in maintenance mode
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? allowedInNonMaintenanceMode {
            get {
                return this.allowedInNonMaintenanceModeField;
            }
            set {
                this.allowedInNonMaintenanceModeField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializeallowedInNonMaintenanceMode() {
            // Matches the property name exactly, as XmlSerializer requires for it to be picked up.
            return this.allowedInNonMaintenanceModeField.HasValue;
        }
    }
}
