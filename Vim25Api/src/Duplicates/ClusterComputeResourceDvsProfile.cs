using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Describes the distributed virtual switch CRUD operations  on a cluster
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceDvsProfile : DynamicData {
        
        /// <summary>
        /// Use either dvsName to name a switch, or dvSwitch to point at an existing one, but not
        /// both.
        /// </summary>
        private string dvsNameField;
        
        /// <summary>
        /// Takes the place of dvsName when given.
        /// </summary>
        private ManagedObjectReference dvSwitchField;
        
        /// <summary>
        /// Physical NIC names such as vmnic1, written as repeated pnicDevices elements.
        /// </summary>
        private string[] pnicDevicesField;
        
        /// <summary>
        /// Links portgroup specs to HCI services, written as repeated dvPortgroupMapping elements.
        /// </summary>
        private ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping[] dvPortgroupMappingField;

        /// <summary>
        /// 
        ///                 The Name of the DVS. Only valid when dvSwitch is not specified
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsName {
            get {
                return this.dvsNameField;
            }
            set {
                this.dvsNameField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The DVS object. Only valid when dvsName field is not populated
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvSwitch {
            get {
                return this.dvSwitchField;
            }
            set {
                this.dvSwitchField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The names (for example, vmnic1) of the physical uplink NICs to connect to the given distributed switch
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("pnicDevices")]
        public string[] pnicDevices {
            get {
                return this.pnicDevicesField;
            }
            set {
                this.pnicDevicesField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The dvPortgroup CRUD operation information
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("dvPortgroupMapping")]
        public ClusterComputeResourceDvsProfileDVPortgroupSpecToServiceMapping[] dvPortgroupMapping {
            get {
                return this.dvPortgroupMappingField;
            }
            set {
                this.dvPortgroupMappingField = value;
            }
        }
    }
}
