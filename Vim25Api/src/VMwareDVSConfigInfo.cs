/*
 * Holds a settings snapshot for a distributed switch as a plain serializable record, adding
 * switch-specific members to those inherited from DVSConfigInfo. Every property only reads or
 * writes its backing field, with no checks and no copying. The XML serializer and the data
 * contract serializer both map each property to an element in the urn:vim25 namespace. The XML
 * serializer writes the three array properties as repeated sibling elements with no wrapper
 * element.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDVSConfigInfo")]
    public partial class VMwareDVSConfigInfo : Vim25Api.DVSConfigInfo {
        
        /// <summary>
        /// The getter returns the same array reference the setter stored, so later changes the
        /// caller makes to that array show up here. In XML output, a null array and an empty array
        /// both produce no vspanSession elements.
        /// </summary>
        private VMwareVspanSession[] vspanSessionField;

        private VMwareDVSPvlanMapEntry[] pvlanConfigField;

        /// <summary>
        /// This is a plain int with no ShouldSerialize method, so the XML serializer always writes
        /// it, and an unset value goes out as 0 instead of being left out. Compare the nullable
        /// maxMtu in VMwareDVSConfigSpec, which can be omitted.
        /// </summary>
        private int maxMtuField;

        private LinkDiscoveryProtocolConfig linkDiscoveryProtocolConfigField;

        private VMwareIpfixConfig ipfixConfigField;

        /// <summary>
        /// Like vspanSession and pvlanConfig, this array is written as one lacpGroupConfig element
        /// per item. A null array writes nothing.
        /// </summary>
        private VMwareDvsLacpGroupConfig[] lacpGroupConfigField;

        /// <summary>
        /// The XML serializer leaves out a null string here and in multicastFilteringMode. Any
        /// non-null text is passed through without checks.
        /// </summary>
        private string lacpApiVersionField;

        private string multicastFilteringModeField;

        [System.Xml.Serialization.XmlElementAttribute("vspanSession")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vspanSession")]
        public VMwareVspanSession[] vspanSession {
            get {
                return this.vspanSessionField;
            }
            set {
                this.vspanSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pvlanConfig")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pvlanConfig")]
        public VMwareDVSPvlanMapEntry[] pvlanConfig {
            get {
                return this.pvlanConfigField;
            }
            set {
                this.pvlanConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int maxMtu {
            get {
                return this.maxMtuField;
            }
            set {
                this.maxMtuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LinkDiscoveryProtocolConfig linkDiscoveryProtocolConfig {
            get {
                return this.linkDiscoveryProtocolConfigField;
            }
            set {
                this.linkDiscoveryProtocolConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VMwareIpfixConfig ipfixConfig {
            get {
                return this.ipfixConfigField;
            }
            set {
                this.ipfixConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lacpGroupConfig")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lacpGroupConfig")]
        public VMwareDvsLacpGroupConfig[] lacpGroupConfig {
            get {
                return this.lacpGroupConfigField;
            }
            set {
                this.lacpGroupConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lacpApiVersion {
            get {
                return this.lacpApiVersionField;
            }
            set {
                this.lacpApiVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string multicastFilteringMode {
            get {
                return this.multicastFilteringModeField;
            }
            set {
                this.multicastFilteringModeField = value;
            }
        }
    }
}
