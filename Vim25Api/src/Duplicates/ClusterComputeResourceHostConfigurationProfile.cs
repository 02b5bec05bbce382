/*
 * Holds the desired host time configuration and lockdown mode carried by
 * ClusterComputeResourceHCIConfigSpec and ClusterComputeResourceHCIConfigInfo. The lockdown mode
 * is a nullable enum paired with ShouldSerializelockdownMode, which XmlSerializer finds by name to
 * decide whether to write that element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Desired host configuration information.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHostConfigurationProfile : DynamicData {
        
        private HostDateTimeConfig dateTimeConfigField;
        
        /// <summary>
        /// Null means no lockdown mode was chosen. A plain enum would always hold a value and would
        /// always be written.
        /// </summary>
        private HostLockdownMode? lockdownModeField;

        /// <summary>
        /// 
        ///                 Host time service configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDateTimeConfig dateTimeConfig {
            get {
                return this.dateTimeConfigField;
            }
            set {
                this.dateTimeConfigField = value;
            }
        }

        /// <summary>
        /// 
        ///                 desired lockdown mode
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostLockdownMode? lockdownMode {
            get {
                return this.lockdownModeField;
            }
            set {
                this.lockdownModeField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializelockdownMode() {
            // This returns false when lockdownMode is null, so XmlSerializer omits the element
            // instead of writing a value. Renaming the property without renaming this method would
            // break that pairing.
            return this.lockdownModeField.HasValue;
        }
    }
}
