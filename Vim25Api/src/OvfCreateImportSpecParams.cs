/*
 * Carries the inputs for creating an import spec from an OVF package, on top of the locale,
 * deployment option, message bundle and import options in OvfManagerCommonParams. It names the new
 * entity, picks a host and maps OVF networks to network references. It sets IP allocation, IP
 * protocol and disk provisioning as strings, maps properties and resources, and may attach an
 * OvfConsumerOstNode tree. OvfManagerCommonParams lists this type in its XmlInclude attributes, so
 * it can be sent where the base type is declared.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfCreateImportSpecParams : OvfManagerCommonParams {
        
        private string entityNameField;
        
        private ManagedObjectReference hostSystemField;
        
        /// <summary>
        /// Each OvfNetworkMapping pairs an OVF network name with a network reference. Entries are
        /// written as repeated networkMapping elements in array order, and nothing here checks for
        /// duplicate names.
        /// </summary>
        private OvfNetworkMapping[] networkMappingField;
        
        /// <summary>
        /// ipAllocationPolicy, ipProtocol and diskProvisioning are free strings with no validation
        /// in this class, so an unrecognized value passes straight into the XML.
        /// </summary>
        private string ipAllocationPolicyField;
        
        private string ipProtocolField;
        
        /// <summary>
        /// Property mappings as KeyValue pairs in a plain array, so duplicate keys are kept as
        /// given.
        /// </summary>
        private KeyValue[] propertyMappingField;
        
        private OvfResourceMap[] resourceMappingField;
        
        private string diskProvisioningField;
        
        /// <summary>
        /// Root of an OvfConsumerOstNode tree; its sections and children are serialized recursively
        /// beneath it.
        /// </summary>
        private OvfConsumerOstNode instantiationOstField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string entityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference hostSystem {
            get {
                return this.hostSystemField;
            }
            set {
                this.hostSystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfNetworkMapping[] networkMapping {
            get {
                return this.networkMappingField;
            }
            set {
                this.networkMappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipAllocationPolicy {
            get {
                return this.ipAllocationPolicyField;
            }
            set {
                this.ipAllocationPolicyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ipProtocol {
            get {
                return this.ipProtocolField;
            }
            set {
                this.ipProtocolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyValue[] propertyMapping {
            get {
                return this.propertyMappingField;
            }
            set {
                this.propertyMappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfResourceMap[] resourceMapping {
            get {
                return this.resourceMappingField;
            }
            set {
                this.resourceMappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string diskProvisioning {
            get {
                return this.diskProvisioningField;
            }
            set {
                this.diskProvisioningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OvfConsumerOstNode instantiationOst {
            get {
                return this.instantiationOstField;
            }
            set {
                this.instantiationOstField = value;
            }
        }
    }
}
