using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Result of a cluster configuration operation, listing the hosts
    ///                 that failed and the hosts that were configured.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceClusterConfigResult : DynamicData {
        
        /// <summary>
        /// Hosts whose configuration failed; a host that is in neither list was not processed.
        /// </summary>
        private FolderFailedHostResult[] failedHostsField;
        
        /// <summary>
        /// Written as repeated configuredHosts elements; it lists only hosts on which every
        /// operation succeeded.
        /// </summary>
        private ManagedObjectReference[] configuredHostsField;

        /// <summary>
        /// 
        ///                 A list of FailedHostResult
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public FolderFailedHostResult[] failedHosts {
            // Null when no hosts failed.
            get {
                return this.failedHostsField;
            }
            set {
                this.failedHostsField = value;
            }
        }

        /// <summary>
        /// 
        ///                 This field contains the hosts on which all operations are successful.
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
    }
}
