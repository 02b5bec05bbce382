/*
 * VLAN policy subtype that carries one integer vlanId, whereas the trunk subtype uses an array of
 * ranges under the same element name.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmwareDistributedVirtualSwitchVlanIdSpec")]
    public partial class VmwareDistributedVirtualSwitchVlanIdSpec : Vim25Api.VmwareDistributedVirtualSwitchVlanSpec {
        
        /// <summary>
        /// vlanId is a plain int, always written and 0 when unset. No range check is done here.
        /// </summary>
        private int vlanIdField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int vlanId {
            get {
                return this.vlanIdField;
            }
            set {
                this.vlanIdField = value;
            }
        }
    }
}
