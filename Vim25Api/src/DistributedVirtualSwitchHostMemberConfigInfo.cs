/*
 * Holds one host member's configuration as XML in urn:vim25: a host reference, a port limit,
 * vendor blobs, a backing, three optional flags, transport zones and uplink names. XmlSerializer
 * skips the three nullable flags through their ShouldSerialize methods when they are unset.
 * maxProxySwitchPorts is not nullable, so it is always sent, whereas
 * DistributedVirtualSwitchHostMemberConfigSpec makes that limit nullable.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchHostMemberConfigInfo : DynamicData {
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// maxProxySwitchPorts defaults to 0 and is always serialized, so a config built in code
        /// without setting it reports a limit of 0.
        /// </summary>
        private int maxProxySwitchPortsField;
        
        /// <summary>
        /// vendorSpecificConfig is a flat list of DistributedVirtualSwitchKeyedOpaqueBlob key and
        /// data pairs, and nothing here stops duplicate keys.
        /// </summary>
        private DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfigField;
        
        /// <summary>
        /// backing is declared as the base DistributedVirtualSwitchHostMemberBacking. Because of
        /// that base's XmlInclude, a DistributedVirtualSwitchHostMemberPnicBacking assigned here is
        /// written with xsi:type.
        /// </summary>
        private DistributedVirtualSwitchHostMemberBacking backingField;

        /// <summary>
        /// nsxSwitch, ensEnabled and ensInterruptEnabled are bool?, so each can be true, false or
        /// absent, and the class sets no relation among them.
        /// </summary>
        private bool? nsxSwitchField;
        
        private bool? ensEnabledField;
        
        private bool? ensInterruptEnabledField;
        
        /// <summary>
        /// transportZones and nsxtUsedUplinkNames are flattened arrays, with each item written as
        /// its own element named after the property; null or empty arrays write nothing.
        /// </summary>
        private DistributedVirtualSwitchHostMemberTransportZoneInfo[] transportZonesField;
        
        private string[] nsxtUsedUplinkNamesField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxProxySwitchPorts {
            get {
                return this.maxProxySwitchPortsField;
            }
            set {
                this.maxProxySwitchPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vendorSpecificConfig")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberBacking backing {
            get {
                return this.backingField;
            }
            set {
                this.backingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? nsxSwitch {
            get {
                return this.nsxSwitchField;
            }
            set {
                this.nsxSwitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? ensEnabled {
            get {
                return this.ensEnabledField;
            }
            set {
                this.ensEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? ensInterruptEnabled {
            get {
                return this.ensInterruptEnabledField;
            }
            set {
                this.ensInterruptEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("transportZones")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchHostMemberTransportZoneInfo[] transportZones {
            get {
                return this.transportZonesField;
            }
            set {
                this.transportZonesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsxtUsedUplinkNames")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] nsxtUsedUplinkNames {
            get {
                return this.nsxtUsedUplinkNamesField;
            }
            set {
                this.nsxtUsedUplinkNamesField = value;
            }
        }
        
        /// <summary>
        /// Returns false when nsxSwitch is null so that XmlSerializer omits it; a value of false
        /// still returns true and is written.
        /// </summary>
        public bool ShouldSerializensxSwitch() {
            return nsxSwitch.HasValue;
        }
        
        /// <summary>
        /// Applies the same pattern to ensEnabled; the method name must match the property exactly
        /// for XmlSerializer to find it.
        /// </summary>
        public bool ShouldSerializeensEnabled() {
            return ensEnabled.HasValue;
        }
        
        /// <summary>
        /// Applies the pattern to ensInterruptEnabled: null gives no element, and true or false
        /// gives one element.
        /// </summary>
        public bool ShouldSerializeensInterruptEnabled() {
            return ensInterruptEnabled.HasValue;
        }
    }
}
