/*
 * Describes one link-aggregation group as a flat serializable object: key, name, mode and
 * load-balance strings, an optional uplink count, nested VLAN and IPFIX settings, and two string
 * arrays of uplink names and port keys. Only uplinkNum is a nullable value type, and
 * ShouldSerializeuplinkNum keeps it out of the XML while unset; every other member is a reference
 * type that XmlSerializer omits when null.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VMwareDvsLacpGroupConfig : DynamicData {
        
        /// <summary>
        /// key is a string with no generation or uniqueness check here; whatever the caller sets is
        /// serialized.
        /// </summary>
        private string keyField;
        
        private string nameField;
        
        private string modeField;
        
        /// <summary>
        /// Nullable so an unset count can be left out; with uplinkNum = 4 the XML carries an
        /// uplinkNum element holding 4, and with null it carries none.
        /// </summary>
        private System.Nullable<int> uplinkNumField;
        
        private string loadbalanceAlgorithmField;
        
        private VMwareDvsLagVlanConfig vlanField;
        
        private VMwareDvsLagIpfixConfig ipfixField;
        
        /// <summary>
        /// uplinkName and uplinkPortKey are separate arrays written as repeated uplinkName and
        /// uplinkPortKey elements with no wrapper; the class does not compare their lengths with
        /// each other or with uplinkNum.
        /// </summary>
        private string[] uplinkNameField;
        
        private string[] uplinkPortKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <summary>
        /// The attributes here are listed in the opposite order from the neighbouring properties,
        /// which has no effect, since neither serializer depends on attribute order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> uplinkNum {
            get {
                return this.uplinkNumField;
            }
            set {
                this.uplinkNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string loadbalanceAlgorithm {
            get {
                return this.loadbalanceAlgorithmField;
            }
            set {
                this.loadbalanceAlgorithmField = value;
            }
        }
        
        /// <summary>
        /// vlan and ipfix nest the group-level config objects from VMwareDvsLagVlanConfig.cs and
        /// VMwareDvsLagIpfixConfig.cs; null leaves each out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareDvsLagVlanConfig vlan {
            get {
                return this.vlanField;
            }
            set {
                this.vlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VMwareDvsLagIpfixConfig ipfix {
            get {
                return this.ipfixField;
            }
            set {
                this.ipfixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("uplinkName")]
        public string[] uplinkName {
            get {
                return this.uplinkNameField;
            }
            set {
                this.uplinkNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("uplinkPortKey")]
        public string[] uplinkPortKey {
            get {
                return this.uplinkPortKeyField;
            }
            set {
                this.uplinkPortKeyField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this with uplinkNum by name and writes the element only when a count
        /// is present.
        /// </summary>
        public bool ShouldSerializeuplinkNum() {
            return uplinkNum != null;
        }
    }
}
