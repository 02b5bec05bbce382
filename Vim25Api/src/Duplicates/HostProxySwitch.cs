/*
 * Holds the data of a HostProxySwitch object as a property bag that XmlSerializer and
 * DataContractSerializer read and write, with no validation or computation. Each property wraps a
 * private backing field, so setters store whatever they receive, including null. Optional numbers
 * and flags are nullable, and each of them has a ShouldSerialize method that XmlSerializer finds
 * by name and calls before writing, so a null value produces no element at all. The spec, hostLag
 * and transportZones members carry child objects of other types in this namespace.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// The class is marked for XmlSerializer, with the urn:vim25 namespace on its XML type, and for
    /// DataContractSerializer. Only the properties tagged DataMember take part in data-contract
    /// serialization; the private fields do not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract]
    public class HostProxySwitch : DynamicData  {
        
        private string dvsUuidField;
        
        private string dvsNameField;
        
        private string keyField;
        
        /// <summary>
        /// A plain int, so it is always written, as 0 when it was never set; configNumPorts below,
        /// by contrast, can be left out.
        /// </summary>
        private int numPortsField;

        /// <summary>
        /// Nullable so that an absent value can be told apart from 0; ShouldSerializeconfigNumPorts
        /// keeps it out of the XML while it is null.
        /// </summary>
        private int? configNumPortsField;

        private int numPortsAvailableField;
        
        /// <summary>
        /// An array with XmlElement is written as repeated elements named after the property, with
        /// no wrapper element; a null or empty array writes nothing.
        /// </summary>
        private KeyValue[] uplinkPortField;

        private int? mtuField;
        
        private string[] pnicField;

        private HostProxySwitchSpec specField;
        
        private HostProxySwitchHostLagConfig[] hostLagField;

        private bool? networkReservationSupportedField;

        private bool? nsxtEnabledField;

        private bool? ensEnabledField;

        private bool? ensInterruptEnabledField;

        private DistributedVirtualSwitchHostMemberTransportZoneInfo[] transportZonesField;
        
        private string[] nsxUsedUplinkPortField;
        
        private string nsxtStatusField;
        
        private string nsxtStatusDetailField;
        
        /// <summary>
        /// Reference-type properties such as this string are left out of the XML when null, so they
        /// need no ShouldSerialize method.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid {
            get {
                return this.dvsUuidField;
            }
            set {
                this.dvsUuidField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsName {
            get {
                return this.dvsNameField;
            }
            set {
                this.dvsNameField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? configNumPorts {
            get {
                return this.configNumPortsField;
            }
            set {
                this.configNumPortsField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numPortsAvailable {
            get {
                return this.numPortsAvailableField;
            }
            set {
                this.numPortsAvailableField = value;
            }
        }
        
        /// <summary>
        /// Each KeyValue in the array becomes its own uplinkPort element, in array order.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] uplinkPort {
            get {
                return this.uplinkPortField;
            }
            set {
                this.uplinkPortField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? mtu {
            get {
                return this.mtuField;
            }
            set {
                this.mtuField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] pnic {
            get {
                return this.pnicField;
            }
            set {
                this.pnicField = value;
            }
        }

        /// <summary>
        /// Holds the same HostProxySwitchSpec type that HostProxySwitchConfig.spec carries, so a
        /// spec read from here can be assigned there without conversion.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostProxySwitchSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
        
        /// <summary>
        /// Each entry is a HostProxySwitchHostLagConfig, which in turn holds its own uplinkPort
        /// array of KeyValue.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostProxySwitchHostLagConfig[] hostLag {
            get {
                return this.hostLagField;
            }
            set {
                this.hostLagField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? networkReservationSupported {
            get {
                return this.networkReservationSupportedField;
            }
            set {
                this.networkReservationSupportedField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? nsxtEnabled {
            get {
                return this.nsxtEnabledField;
            }
            set {
                this.nsxtEnabledField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ensEnabled {
            get {
                return this.ensEnabledField;
            }
            set {
                this.ensEnabledField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ensInterruptEnabled {
            get {
                return this.ensInterruptEnabledField;
            }
            set {
                this.ensInterruptEnabledField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DistributedVirtualSwitchHostMemberTransportZoneInfo[] transportZones {
            get {
                return this.transportZonesField;
            }
            set {
                this.transportZonesField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] nsxUsedUplinkPort {
            get {
                return this.nsxUsedUplinkPortField;
            }
            set {
                this.nsxUsedUplinkPortField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nsxtStatus {
            get {
                return this.nsxtStatusField;
            }
            set {
                this.nsxtStatusField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string nsxtStatusDetail {
            get {
                return this.nsxtStatusDetailField;
            }
            set {
                this.nsxtStatusDetailField = value;
            }
        }
        /// <summary>
        /// XmlSerializer calls this before writing configNumPorts and leaves the element out when
        /// it returns false. The name must stay exactly ShouldSerialize followed by the property
        /// name, or XmlSerializer no longer calls it.
        /// </summary>
        public bool ShouldSerializeconfigNumPorts()
        {
            return this.configNumPorts.HasValue;
        }
        /// <summary>
        /// Same pattern for mtu: with mtu = 1500 the element is written as 1500; with mtu = null it
        /// is skipped.
        /// </summary>
        public bool ShouldSerializemtu()
        {
            return this.mtu.HasValue;
        }
        /// <summary>
        /// Each nullable property of this class has one such method; a new nullable property would
        /// need its own method to get the same omit-when-null behavior.
        /// </summary>
        public bool ShouldSerializenetworkReservationSupported()
        {
            return this.networkReservationSupported.HasValue;
        }
        public bool ShouldSerializensxtEnabled()
        {
            return this.nsxtEnabled.HasValue;
        }
        public bool ShouldSerializeensEnabled()
        {
            return this.ensEnabled.HasValue;
        }
        public bool ShouldSerializeensInterruptEnabled()
        {
            return this.ensInterruptEnabled.HasValue;
        }
    }
}
