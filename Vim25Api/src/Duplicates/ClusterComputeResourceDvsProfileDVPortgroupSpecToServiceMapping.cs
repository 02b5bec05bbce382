/*
 * Maps a distributed port group to a service type inside
 * ClusterComputeResourceDvsProfile.dvPortgroupMapping. It holds both a port group config spec and
 * a port group reference, plus the service string.
 * ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping carries only the reference and the
 * service. All three values are plain stored properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Describes the  distributed virtual portgroup CRUD operations  on a cluster.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping : DynamicData {
        
        /// <summary>
        /// This and dvPortgroup can both be set or both be left null. Nothing here requires that
        /// exactly one of them is present.
        /// </summary>
        private DVPortgroupConfigSpec dvPortgroupSpecField;
        
        private ManagedObjectReference dvPortgroupField;
        
        /// <summary>
        /// This is a free-form service string with no checks.
        /// </summary>
        private string serviceField;

        /// <summary>
        /// 
        ///                 The distributed virtual portgroup config spec.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DVPortgroupConfigSpec dvPortgroupSpec {
            get {
                return this.dvPortgroupSpecField;
            }
            set {
                this.dvPortgroupSpecField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The distributed virtual portgroup.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvPortgroup {
            get {
                return this.dvPortgroupField;
            }
            set {
                this.dvPortgroupField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The vSphere Hci service type associated with this dv port group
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
