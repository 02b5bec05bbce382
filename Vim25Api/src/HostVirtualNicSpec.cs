/*
 * Collects a HostIpConfig, five strings, a DistributedVirtualSwitchPortConnection, a
 * HostVirtualNicOpaqueNetworkSpec, a HostVirtualNicIpRouteSpec and three nullable values into one
 * serializable object for the urn:vim25 XML namespace. Reference members drop out of XmlSerializer
 * output when null. The nullable members mtu, tsoEnabled and systemOwned do the same through their
 * ShouldSerialize methods, so a partly filled spec writes only what was set. Nothing here checks
 * that portgroup, distributedVirtualPort and opaqueNetwork are consistent with one another.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HostVirtualNicSpec : DynamicData {
        
        /// <summary>
        /// ip holds a reference to a HostIpConfig, so assigning the same instance to two specs
        /// makes them share it.
        /// </summary>
        private HostIpConfig ipField;
        
        /// <summary>
        /// mac is kept as a plain string, and no format is checked or normalized here.
        /// </summary>
        private string macField;
        
        private DistributedVirtualSwitchPortConnection distributedVirtualPortField;
        
        private string portgroupField;
        
        /// <summary>
        /// This is int? so that an unset value stays distinct from 0 and, through
        /// ShouldSerializemtu, is left out of the XML entirely.
        /// </summary>
        private int? mtuField;
        
        /// <summary>
        /// This is bool? for the same reason: null means no tsoEnabled element is written, while
        /// false writes an explicit false.
        /// </summary>
        private bool? tsoEnabledField;
        
        /// <summary>
        /// netStackInstanceKey, externalId and pinnedPnic are free strings. Null ones are omitted,
        /// and no value is validated.
        /// </summary>
        private string netStackInstanceKeyField;
        
        private HostVirtualNicOpaqueNetworkSpec opaqueNetworkField;
        
        private string externalIdField;
        
        private string pinnedPnicField;
        
        private HostVirtualNicIpRouteSpec ipRouteSpecField;
        
        /// <summary>
        /// This is bool? with ShouldSerializesystemOwned, so there are three states: true, false,
        /// and unset, which leaves no element.
        /// </summary>
        private bool? systemOwnedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostIpConfig ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mac {
            get {
                return this.macField;
            }
            set {
                this.macField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchPortConnection distributedVirtualPort {
            get {
                return this.distributedVirtualPortField;
            }
            set {
                this.distributedVirtualPortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portgroup {
            get {
                return this.portgroupField;
            }
            set {
                this.portgroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? tsoEnabled {
            get {
                return this.tsoEnabledField;
            }
            set {
                this.tsoEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string netStackInstanceKey {
            get {
                return this.netStackInstanceKeyField;
            }
            set {
                this.netStackInstanceKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicOpaqueNetworkSpec opaqueNetwork {
            get {
                return this.opaqueNetworkField;
            }
            set {
                this.opaqueNetworkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string pinnedPnic {
            get {
                return this.pinnedPnicField;
            }
            set {
                this.pinnedPnicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostVirtualNicIpRouteSpec ipRouteSpec {
            get {
                return this.ipRouteSpecField;
            }
            set {
                this.ipRouteSpecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? systemOwned {
            get {
                return this.systemOwnedField;
            }
            set {
                this.systemOwnedField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this through the naming pattern ShouldSerialize plus the property
        /// name. For example, mtu = 1500 returns true and the element is written, while mtu = null
        /// returns false and it is omitted.
        /// </summary>
        public bool ShouldSerializemtu() {
            return this.mtuField != null;
        }
        
        /// <summary>
        /// This method is matched to tsoEnabled by name. Renaming either the property or the method
        /// breaks the link silently, and the method is then no longer consulted.
        /// </summary>
        public bool ShouldSerializetsoEnabled() {
            return this.tsoEnabledField != null;
        }
        
        /// <summary>
        /// Follows the same rule for systemOwned: null omits the element, while true or false
        /// writes it.
        /// </summary>
        public bool ShouldSerializesystemOwned() {
            return this.systemOwnedField != null;
        }
    }
}
