using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Results of the validation of the desired against a host's configuration.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHostConfigurationValidation : ClusterComputeResourceValidationResultBase {
        
        /// <summary>
        /// The host this validation result covers.
        /// </summary>
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// Each flag below is written only when set. Null means the item was not validated, not
        /// that it failed.
        /// </summary>
        private bool? isDvsSettingValidField;
        
        private bool? isVmknicSettingValidField;
        
        /// <summary>
        /// True when the host's NTP matches the desired NTP in the configuration profile.
        /// </summary>
        private bool? isNtpSettingValidField;
        
        /// <summary>
        /// True when the host's lockdown mode matches the desired lockdown mode.
        /// </summary>
        private bool? isLockdownModeValidField;

        /// <summary>
        /// 
        ///                 Host for which the configuration is validated.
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
        ///                 Indicates whether the dvs configuration on the host is valid.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? isDvsSettingValid {
            get {
                return this.isDvsSettingValidField;
            }
            set {
                this.isDvsSettingValidField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Indicates whether the vmknic configuration on the host is valid.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? isVmknicSettingValid {
            get {
                return this.isVmknicSettingValidField;
            }
            set {
                this.isVmknicSettingValidField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Indicates whether ntp config on a host matches the desired ntp config.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? isNtpSettingValid {
            get {
                return this.isNtpSettingValidField;
            }
            set {
                this.isNtpSettingValidField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Indicates whether lockdown mode on a host matches the desired lockdown mode.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? isLockdownModeValid {
            get {
                return this.isLockdownModeValidField;
            }
            set {
                this.isLockdownModeValidField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializeisDvsSettingValid() {
            // These methods are found by their names; the suffix must match the property name
            // exactly.
            return this.isDvsSettingValidField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeisVmknicSettingValid() {
            return this.isVmknicSettingValidField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeisNtpSettingValid() {
            return this.isNtpSettingValidField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeisLockdownModeValid() {
            return this.isLockdownModeValidField.HasValue;
        }
    }
}
