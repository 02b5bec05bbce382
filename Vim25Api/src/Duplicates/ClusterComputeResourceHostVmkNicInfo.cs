/*
 * Pairs a host virtual NIC spec with the service type string that NIC is meant for.
 * ClusterComputeResourceHostConfigurationInput holds an array of these, one set per host. Both
 * members are stored exactly as assigned, with no checks.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Host-level vmknic configuration
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHostVmkNicInfo : DynamicData {
        
        private HostVirtualNicSpec nicSpecField;
        
        /// <summary>
        /// This is a free-form service string. Nothing here checks it against the nic spec.
        /// </summary>
        private string serviceField;

        /// <summary>
        /// 
        ///                 The desired spec of a host's vmknic
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicSpec nicSpec {
            get {
                return this.nicSpecField;
            }
            set {
                this.nicSpecField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The vSphere Hci service type associated with this vmknic
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }
}
