using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Summary of a physical host's (or HA cluster's) capabilities.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class Capability : DynamicData {
        
        /// <summary>
        /// The first three flags are plain bools and are always serialized; an absent element reads
        /// as false, not as unknown.
        /// </summary>
        private bool provisioningSupportedField;
        
        private bool multiHostSupportedField;
        
        private bool userShellAccessSupportedField;
        
        /// <summary>
        /// Null and an empty array both mean no EVC modes are listed; callers should handle both.
        /// </summary>
        private EVCMode[] supportedEVCModeField;
        
        /// <summary>
        /// The nullable fields below are written only when they have a value, through the
        /// ShouldSerialize methods at the end of the class. Null means the server did not report
        /// the capability, which is not the same as false.
        /// </summary>
        private bool? networkBackupAndRestoreSupportedField;
        
        private bool? ftDrsWithoutEvcSupportedField;
        
        private bool? hciWorkflowSupportedField;
        
        /// <summary>
        /// Version number of placement support; null means not reported, and no range is enforced
        /// here.
        /// </summary>
        private int? computePolicyVersionField;
        
        private bool? clusterPlacementSupportedField;
        
        private bool? lifecycleManagementSupportedField;
        
        /// <summary>
        /// Like provisioningSupported, this is set only when the capabilities come straight from a
        /// host.
        /// </summary>
        private bool? scalableSharesSupportedField;

        /// <summary>
        /// 
        ///                 [xpath:Capability/provisioningSupported[text()='true']]True[/xpath] if the host provides a set of
        ///                 APIs for provisioning and cloning the individual
        ///                 components of virtual machines. Provisioning operations
        ///                 that use these APIs are much faster than those that
        ///                 use file system operations.
        ///                 <b>This property is only set if the Capabilities are fetched directly from a host and not when they are retrieved from the Unified VI.</b>
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool provisioningSupported {
            get {
                return this.provisioningSupportedField;
            }
            set {
                this.provisioningSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/multiHostSupported[text()='true']] if this is an HA cluster where agents on more than one
        ///                 host work together, vs. [xpath:Capability/multiHostSupported[text()='false']] indicating a non-cluster or HA cluster
        ///                 with no redundancy.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool multiHostSupported {
            get {
                return this.multiHostSupportedField;
            }
            set {
                this.multiHostSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/userShellAccessSupported[text()='true']] if shell access is supported,
        ///                                 [xpath:Capability/userShellAccessSupported[text()='false']] if it is not.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool userShellAccessSupported {
            get {
                return this.userShellAccessSupportedField;
            }
            set {
                this.userShellAccessSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 List of the EVC modes supported.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public EVCMode[] supportedEVCMode {
            get {
                return this.supportedEVCModeField;
            }
            set {
                this.supportedEVCModeField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/networkBackupAndRestoreSupported[text()='true']]
        ///                 if the host supports backup and restore task at the network level.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? networkBackupAndRestoreSupported {
            get {
                return this.networkBackupAndRestoreSupportedField;
            }
            set {
                this.networkBackupAndRestoreSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/ftDrsWithoutEvcSupported[text()='true']]
        ///                 if the host can make DRS decisions with respect to Fault Tolerance,
        ///                 whether or not VMware Enhanced vMotion Compatibility (EVC) is enabled and VMs are masked based on an EVC mode.
        ///                 If EVC is disabled, FT VMs in this cluster can be migrated to any host with a supported processor (as per CPU compatibility masks).
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ftDrsWithoutEvcSupported {
            get {
                return this.ftDrsWithoutEvcSupportedField;
            }
            set {
                this.ftDrsWithoutEvcSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/hciWorkflowSupported[text()='true']] if hosts in the cluster support vSphere HCI workflow.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? hciWorkflowSupported {
            get {
                return this.hciWorkflowSupportedField;
            }
            set {
                this.hciWorkflowSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The version of host-level placement supported.
        ///                  Can be used by server software and management clients to evaluate the level of support available for host-level placement.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? computePolicyVersion {
            get {
                return this.computePolicyVersionField;
            }
            set {
                this.computePolicyVersionField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/clusterPlacementSupported[text()='true']] if hosts in the cluster support placement advisor workflow.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? clusterPlacementSupported {
            get {
                return this.clusterPlacementSupportedField;
            }
            set {
                this.clusterPlacementSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/lifecycleManagementSupported[text()='true']] if hosts in the cluster support lifecycle management operations.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? lifecycleManagementSupported {
            get {
                return this.lifecycleManagementSupportedField;
            }
            set {
                this.lifecycleManagementSupportedField = value;
            }
        }

        /// <summary>
        /// 
        ///                 [xpath:Capability/scalableSharesSupported[text()='true']] if virtual machines on this host support scalable shares and thus could be
        ///                 part of a resource pool with scalable shares enabled and non-zero values.
        ///                 <b>This property is only set if the Capabilities are fetched directly from a host and not when they are retrieved from the Unified VI.</b>
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? scalableSharesSupported {
            get {
                return this.scalableSharesSupportedField;
            }
            set {
                this.scalableSharesSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool ShouldSerializenetworkBackupAndRestoreSupported() {
            // XmlSerializer calls this by naming convention (ShouldSerialize plus the property
            // name), so renaming the property without renaming this method makes a null value
            // serialize as an empty element.
            return this.networkBackupAndRestoreSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeftDrsWithoutEvcSupported() {
            return this.ftDrsWithoutEvcSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializehciWorkflowSupported() {
            return this.hciWorkflowSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializecomputePolicyVersion() {
            // Without this check, a null int would be written as an empty element that the schema
            // does not allow.
            return this.computePolicyVersionField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializeclusterPlacementSupported() {
            return this.clusterPlacementSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializelifecycleManagementSupported() {
            return this.lifecycleManagementSupportedField.HasValue;
        }
        
        /// <remarks/>
        public bool ShouldSerializescalableSharesSupported() {
            return this.scalableSharesSupportedField.HasValue;
        }
    }
}
