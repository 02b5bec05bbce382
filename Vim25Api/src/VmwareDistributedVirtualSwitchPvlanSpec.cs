/*
 * VLAN policy subtype that carries a single integer pvlanId.
 * VmwareDistributedVirtualSwitchVlanSpec lists this class in XmlInclude, so it can stand in for
 * that base type in XML.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmwareDistributedVirtualSwitchPvlanSpec")]
    public partial class VmwareDistributedVirtualSwitchPvlanSpec : Vim25Api.VmwareDistributedVirtualSwitchVlanSpec {
        
        /// <summary>
        /// pvlanId is a plain int, always written and 0 when unset. No range check is applied here.
        /// </summary>
        private int pvlanIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int pvlanId {
            get {
                return this.pvlanIdField;
            }
            set {
                this.pvlanIdField = value;
            }
        }
    }
}
