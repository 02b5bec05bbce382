/*
 * Holds a cluster's HA, DRS and rule settings as a data object that the XML and data-contract
 * serializers fill and read through its public properties. Each property is a bare get/set over
 * its private backing field, so nothing is validated, defaulted or copied here. Whatever the
 * serializer or a caller assigns, including null, comes back unchanged. The class derives from
 * DynamicData and is tagged with the urn:vim25 XML namespace, which puts its elements in that
 * namespace.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Configuration of a cluster: HA, DRS and rule settings.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class ClusterConfigInfo : DynamicData {
        
        private ClusterDasConfigInfo dasConfigField;
        
        /// <summary>
        /// Per-VM HA entries. Because the property carries XmlElement, each array item is written
        /// as a sibling dasVmConfig element with no wrapping element, and a null or empty array
        /// writes no elements.
        /// </summary>
        private ClusterDasVmConfigInfo[] dasVmConfigField;
        
        private ClusterDrsConfigInfo drsConfigField;
        
        private ClusterDrsVmConfigInfo[] drsVmConfigField;

        /// <summary>
        /// The property's explicit element name "rule" matches the property name, so renaming the
        /// property alone would not change the XML element name.
        /// </summary>
        private ClusterRuleInfo[] ruleField;

        /// <summary>
        /// 
        ///                 vSphere High Availability configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDasConfigInfo dasConfig {
            get {
                return this.dasConfigField;
            }
            set {
                // The setter keeps the caller's object reference, so later changes made to that
                // object show through this property.
                this.dasConfigField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The virtual machine per-VM HA configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDasVmConfigInfo[] dasVmConfig {
            get {
                return this.dasVmConfigField;
            }
            set {
                this.dasVmConfigField = value;
            }
        }

        /// <summary>
        /// 
        ///                 Distributed Resource Scheduler (DRS) configuration.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsConfigInfo drsConfig {
            get {
                return this.drsConfigField;
            }
            set {
                this.drsConfigField = value;
            }
        }

        /// <summary>
        /// 
        ///                 The virtual machine per-VM DRS configuration
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ClusterDrsVmConfigInfo[] drsVmConfig {
            get {
                return this.drsVmConfigField;
            }
            set {
                this.drsVmConfigField = value;
            }
        }

        /// <summary>
        /// 
        ///                 a set of DRS and vApp affinity/anti-affinity rules.
        ///             
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("rule")]
        public ClusterRuleInfo[] rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }
}
