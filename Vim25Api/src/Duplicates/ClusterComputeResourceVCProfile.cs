/*
 * Desired vCenter-level cluster settings carried in ClusterComputeResourceHCIConfigSpec.vcProf: a
 * full ClusterConfigSpecEx plus an EVC mode key string. Both are plain stored values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Desired VC cluster configuration
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceVCProfile : DynamicData {
        
        private ClusterConfigSpecEx clusterSpecField;
        
        /// <summary>
        /// This is only a key string. Whether it names a supported mode, such as one listed in
        /// Capability.supportedEVCMode, is not checked here.
        /// </summary>
        private string evcModeKeyField;

        /// <summary>
        /// 
        ///                 Desired VC cluster configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterConfigSpecEx clusterSpec {
            get {
                return this.clusterSpecField;
            }
            set {
                this.clusterSpecField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The key of the EVC mode for the cluster.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string evcModeKey {
            get {
                return this.evcModeKeyField;
            }
            set {
                this.evcModeKeyField = value;
            }
        }
    }
}
