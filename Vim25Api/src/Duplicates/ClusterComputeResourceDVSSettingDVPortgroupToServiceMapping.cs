/*
 * Pairs an existing distributed port group, held as a managed object reference, with the service
 * type string it is used for. It is the element type of
 * ClusterComputeResourceDVSSetting.dvPortgroupSetting and has no logic beyond stored get/set
 * properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 DVS port group setting
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping : DynamicData {
        
        private ManagedObjectReference dvPortgroupField;
        
        /// <summary>
        /// This is kept as a plain string, so any value passes through here unchecked.
        /// </summary>
        private string serviceField;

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
