/*
 * Input spec for a cluster's desired HCI setup: distributed switch profiles, a host configuration
 * applied to all hosts, a vSAN configuration and a vCenter cluster profile. The four properties
 * are independent reference types that default to null. A caller can fill only the parts it wants,
 * and XmlSerializer leaves out the ones still null.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 ClusterComputeResourceHCIConfigSpec vSphere HCI Spec
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceHCIConfigSpec : DynamicData {
        
        /// <summary>
        /// This uses ClusterComputeResourceDvsProfile, which can name a switch by dvsName or
        /// reference one by dvSwitch. ClusterComputeResourceHCIConfigInfo reports its switches with
        /// ClusterComputeResourceDVSSetting instead.
        /// </summary>
        private ClusterComputeResourceDvsProfile[] dvsProfField;
        
        private ClusterComputeResourceHostConfigurationProfile hostConfigProfileField;
        
        /// <summary>
        /// This is typed as SDDCBase, so it accepts any object of that type or a subclass of it.
        /// </summary>
        private SDDCBase vSanConfigSpecField;

        /// <summary>
        /// This wraps a ClusterConfigSpecEx together with an EVC mode key; see
        /// ClusterComputeResourceVCProfile.
        /// </summary>
        private ClusterComputeResourceVCProfile vcProfField;

        /// <summary>
        /// 
        ///                 Desired network configuration of the cluster
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceDvsProfile[] dvsProf {
            get {
                return this.dvsProfField;
            }
            set {
                this.dvsProfField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Desired host configuration that applies to all hosts in the cluster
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

        /// <summary>
        /// 
        ///                 Desired vSAN configuration that will be applied to the cluster
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SDDCBase vSanConfigSpec {
            get {
                return this.vSanConfigSpecField;
            }
            set {
                this.vSanConfigSpecField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Desired VC configuration for the cluster
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterComputeResourceVCProfile vcProf {
            get {
                return this.vcProfField;
            }
            set {
                this.vcProfField = value;
            }
        }
    }
}
