/*
 * Reports a cluster's HCI configuration state: a workflow state string, the desired distributed
 * switch settings, the hosts configured successfully in the last run, and the desired host
 * configuration profile. It reuses ClusterComputeResourceDVSSetting for switches and
 * ClusterComputeResourceHostConfigurationProfile for hosts. That host profile type is also what
 * ClusterComputeResourceHCIConfigSpec takes as input.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 ClusterComputeResourceHCIConfigInfo vSphere HCI Config Info
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHCIConfigInfo : DynamicData {
        
        /// <summary>
        /// This state is plain text, and no enumeration limits it here.
        /// </summary>
        private string workflowStateField;
        
        /// <summary>
        /// With XmlElement and no name given, each switch setting is written as its own dvsSetting
        /// element rather than inside a list wrapper.
        /// </summary>
        private ClusterComputeResourceDVSSetting[] dvsSettingField;
        
        /// <summary>
        /// This covers only the hosts that succeeded in the last run. A null array means no list
        /// was supplied and writes no elements.
        /// </summary>
        private ManagedObjectReference[] configuredHostsField;
        
        /// <summary>
        /// Null is allowed. XmlSerializer then omits the element.
        /// </summary>
        private ClusterComputeResourceHostConfigurationProfile hostConfigProfileField;

        /// <summary>
        /// 
        ///                 Current workflow state
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string workflowState {
            get {
                return this.workflowStateField;
            }
            set {
                this.workflowStateField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Desired network configuration on the cluster.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceDVSSetting[] dvsSetting {
            get {
                return this.dvsSettingField;
            }
            set {
                this.dvsSettingField = value;
            }
        }

        /// <summary>
        /// 
        ///                  The hosts on which all operations are executed successfully for the last run
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("configuredHosts")]
        public ManagedObjectReference[] configuredHosts {
            get {
                return this.configuredHostsField;
            }
            set {
                this.configuredHostsField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Desired host configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceHostConfigurationProfile hostConfigProfile {
            get {
                return this.hostConfigProfileField;
            }
            set {
                this.hostConfigProfileField = value;
            }
        }
    }
}
