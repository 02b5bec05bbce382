/*
 * Holds optional criteria for selecting ports: five tri-state bool? flags, a scope reference, and
 * arrays of port group keys, port keys and hosts. Every member can be absent. XmlSerializer omits
 * null references and arrays, and each bool? has a ShouldSerialize method that drops it when null.
 * A new instance therefore adds no child elements of its own.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchPortCriteria : DynamicData {
        
        /// <summary>
        /// Each bool? keeps three states apart: null leaves the criterion out, while true and false
        /// are both written; for example, connected set to false produces
        /// &lt;connected&gt;false&lt;/connected&gt;.
        /// </summary>
        private bool? connectedField;
        
        private bool? activeField;
        
        private bool? uplinkPortField;
        
        private bool? nsxPortField;
        
        /// <summary>
        /// scope is a single reference and is omitted when null.
        /// </summary>
        private ManagedObjectReference scopeField;
        
        /// <summary>
        /// portgroupKey, portKey and host are flattened arrays. A portgroupKey of {"a","b"} becomes
        /// two &lt;portgroupKey&gt; elements, and null or empty writes none.
        /// </summary>
        private string[] portgroupKeyField;
        
        /// <summary>
        /// inside is bool? as well, and nothing here links it to portgroupKey or scope.
        /// </summary>
        private bool? insideField;
        
        private string[] portKeyField;
        
        private ManagedObjectReference[] hostField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? connected {
            get {
                return this.connectedField;
            }
            set {
                this.connectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? uplinkPort {
            get {
                return this.uplinkPortField;
            }
            set {
                this.uplinkPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? nsxPort {
            get {
                return this.nsxPortField;
            }
            set {
                this.nsxPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("portgroupKey")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] portgroupKey {
            get {
                return this.portgroupKeyField;
            }
            set {
                this.portgroupKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? inside {
            get {
                return this.insideField;
            }
            set {
                this.insideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("portKey")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] portKey {
            get {
                return this.portKeyField;
            }
            set {
                this.portKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("host")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer looks for ShouldSerialize plus the exact property name. This method and
        /// the four below return HasValue, so only flags that were given a value are sent.
        /// </summary>
        public bool ShouldSerializeconnected() {
            return connected.HasValue;
        }
        
        public bool ShouldSerializeactive() {
            return active.HasValue;
        }
        
        public bool ShouldSerializeuplinkPort() {
            return uplinkPort.HasValue;
        }
        
        public bool ShouldSerializensxPort() {
            return nsxPort.HasValue;
        }
        
        /// <summary>
        /// Covers inside. A flag added later without a matching method would still produce an
        /// element when null.
        /// </summary>
        public bool ShouldSerializeinside() {
            return inside.HasValue;
        }
    }
}
