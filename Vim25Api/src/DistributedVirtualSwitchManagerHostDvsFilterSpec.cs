/*
 * Base type for three host filter variants that holds only the shared inclusive flag.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// These XmlInclude entries let XmlSerializer write and read the three subclasses wherever this
    /// base type is declared, marking each with xsi:type. Any further subclass needs its own entry
    /// here.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributedVirtualSwitchManagerHostArrayFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributedVirtualSwitchManagerHostContainerFilter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistributedVirtualSwitchManagerHostDvsMembershipFilter))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerHostDvsFilterSpec : DynamicData {
        
        /// <summary>
        /// inclusive is a non-nullable bool that is always serialized, so an unset filter sends
        /// inclusive false.
        /// </summary>
        private bool inclusiveField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool inclusive {
            get {
                return this.inclusiveField;
            }
            set {
                this.inclusiveField = value;
            }
        }
    }
}
