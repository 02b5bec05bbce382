/*
 * Holds one port's data as a flat set of XML elements in urn:vim25: string keys and identifiers,
 * nested config, state and connectee objects, a host reference and some scalar flags.
 * XmlSerializer leaves out reference-typed properties when they are null. The two nullable
 * properties are left out through their ShouldSerialize methods, while the non-nullable bool and
 * DateTime are always written. Nothing links the fields; conflictPortKey, for example, is stored
 * whether or not conflict is true.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualPort : DynamicData {
        
        /// <summary>
        /// An XmlElement with no name takes the element name from the property, so renaming any
        /// property here changes the name used in the XML.
        /// </summary>
        private string keyField;
        
        private DVPortConfigInfo configField;
        
        private string dvsUuidField;
        
        private string portgroupKeyField;
        
        private ManagedObjectReference proxyHostField;
        
        private DistributedVirtualSwitchPortConnectee connecteeField;
        
        /// <summary>
        /// conflict is a plain bool with no ShouldSerialize partner, so a port built in code sends
        /// conflict false even when the flag was never set.
        /// </summary>
        private bool conflictField;
        
        private string conflictPortKeyField;
        
        /// <summary>
        /// state, config and connectee are nested objects written as child elements, and any of
        /// them left null is simply omitted.
        /// </summary>
        private DVPortState stateField;

        /// <summary>
        /// connectionCookie and hostLocalPort are nullable, so an absent value stays distinct from
        /// 0 or false; the ShouldSerialize methods at the end act on them.
        /// </summary>
        private int? connectionCookieField;
        
        /// <summary>
        /// lastStatusChange is a non-nullable DateTime, so a port built without setting it still
        /// carries DateTime's default value in the XML instead of omitting the element.
        /// </summary>
        private System.DateTime lastStatusChangeField;

        private bool? hostLocalPortField;

        private string externalIdField;

        private string segmentPortIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DVPortConfigInfo config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dvsUuid {
            get {
                return this.dvsUuidField;
            }
            set {
                this.dvsUuidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portgroupKey {
            get {
                return this.portgroupKeyField;
            }
            set {
                this.portgroupKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference proxyHost {
            get {
                return this.proxyHostField;
            }
            set {
                this.proxyHostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchPortConnectee connectee {
            get {
                return this.connecteeField;
            }
            set {
                this.connecteeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool conflict {
            get {
                return this.conflictField;
            }
            set {
                this.conflictField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string conflictPortKey {
            get {
                return this.conflictPortKeyField;
            }
            set {
                this.conflictPortKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DVPortState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? connectionCookie {
            get {
                return this.connectionCookieField;
            }
            set {
                this.connectionCookieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime lastStatusChange {
            get {
                return this.lastStatusChangeField;
            }
            set {
                this.lastStatusChangeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? hostLocalPort {
            get {
                return this.hostLocalPortField;
            }
            set {
                this.hostLocalPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string externalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string segmentPortId {
            get {
                return this.segmentPortIdField;
            }
            set {
                this.segmentPortIdField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize plus the exact property
        /// name, and omits connectionCookie when it returns false. A cookie of 42 writes
        /// &lt;connectionCookie&gt;42&lt;/connectionCookie&gt;, while null writes nothing. Renaming
        /// the property without renaming this method breaks the pairing.
        /// </summary>
        public bool ShouldSerializeconnectionCookie() {
            return connectionCookie.HasValue;
        }
        
        /// <summary>
        /// The same rule applies to hostLocalPort: true and false are both written, and null leaves
        /// the element out.
        /// </summary>
        public bool ShouldSerializehostLocalPort() {
            return hostLocalPort.HasValue;
        }
    }
}
