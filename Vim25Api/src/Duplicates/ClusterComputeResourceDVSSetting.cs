/*
 * Describes one distributed switch's desired setting in a cluster: the switch reference, the
 * physical uplink NIC names to attach to it, and a list of port-group-to-service mappings.
 * ClusterComputeResourceHCIConfigInfo holds an array of these in its dvsSetting property. All
 * three members are stored and returned exactly as assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 DVS setting
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterComputeResourceDVSSetting : DynamicData {
        
        private ManagedObjectReference dvSwitchField;
        
        /// <summary>
        /// Holds NIC names such as vmnic1. The XmlElement name makes each entry a separate
        /// pnicDevices element with no wrapper, so a null or empty array writes no elements.
        /// </summary>
        private string[] pnicDevicesField;
        
        /// <summary>
        /// Each entry pairs one port group reference with a service string, using
        /// ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping. These entries are also
        /// written as repeated elements with no wrapper.
        /// </summary>
        private ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping[] dvPortgroupSettingField;

        /// <summary>
        /// 
        ///                 The DVS object.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference dvSwitch {
            get {
                return this.dvSwitchField;
            }
            set {
                // The caller's array is kept by reference, so later edits to its items are visible
                // here.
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
        ///                 The dvPortgroup mapping to HCI service.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("dvPortgroupSetting")]
        public ClusterComputeResourceDVSSettingDVPortgroupToServiceMapping[] dvPortgroupSetting {
            get {
                return this.dvPortgroupSettingField;
            }
            set {
                this.dvPortgroupSettingField = value;
            }
        }
    }
}
