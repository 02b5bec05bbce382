/*
 * Carries requested changes to a distributed switch's settings in the urn:vim25 XML namespace,
 * extending DVSConfigSpec with switch-specific members. The properties are unchecked pass-throughs
 * to their fields. The only logic is ShouldSerializemaxMtu, which the XML serializer calls so that
 * it can leave maxMtu out when it holds no value. The two spec arrays are written as repeated
 * sibling elements, and a null reference produces no element.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDVSConfigSpec")]
    public partial class VMwareDVSConfigSpec : Vim25Api.DVSConfigSpec {
        
        private VMwareDVSPvlanConfigSpec[] pvlanConfigSpecField;

        private VMwareDVSVspanConfigSpec[] vspanConfigSpecField;

        /// <summary>
        /// This is nullable, unlike the plain int in VMwareDVSConfigInfo, so a null value omits the
        /// element instead of sending 0. For example, null writes nothing, while 9000 writes a
        /// maxMtu element containing 9000.
        /// </summary>
        private System.Nullable<int> maxMtuField;

        private LinkDiscoveryProtocolConfig linkDiscoveryProtocolConfigField;

        private VMwareIpfixConfig ipfixConfigField;

        private string lacpApiVersionField;

        private string multicastFilteringModeField;

        [System.Xml.Serialization.XmlElementAttribute("pvlanConfigSpec")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pvlanConfigSpec")]
        public VMwareDVSPvlanConfigSpec[] pvlanConfigSpec {
            get {
                return this.pvlanConfigSpecField;
            }
            set {
                this.pvlanConfigSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vspanConfigSpec")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vspanConfigSpec")]
        public VMwareDVSVspanConfigSpec[] vspanConfigSpec {
            get {
                return this.vspanConfigSpecField;
            }
            set {
                this.vspanConfigSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> maxMtu {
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
        
        /// <summary>
        /// The XML serializer finds this method through the ShouldSerialize-plus-property-name
        /// pattern. If maxMtu is renamed without renaming this method, the serializer stops calling
        /// it. The data contract serializer does not call it at all.
        /// </summary>
        public bool ShouldSerializemaxMtu() {
            return this.maxMtu.HasValue;
        }
    }
}
