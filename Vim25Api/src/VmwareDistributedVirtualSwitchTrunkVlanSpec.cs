/*
 * VLAN policy subtype that carries a set of numeric ranges. It is registered in its base type's
 * XmlInclude list so it can appear where the base type is expected.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmwareDistributedVirtualSwitchTrunkVlanSpec")]
    public partial class VmwareDistributedVirtualSwitchTrunkVlanSpec : Vim25Api.VmwareDistributedVirtualSwitchVlanSpec {
        
        /// <summary>
        /// Each NumericRange is written as its own vlanId element, with no wrapper element. Null
        /// and empty arrays both write none, and the ranges are not checked for order or overlap
        /// here.
        /// </summary>
        private NumericRange[] vlanIdField;

        [System.Xml.Serialization.XmlElementAttribute("vlanId")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vlanId")]
        public NumericRange[] vlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }
    }
}
