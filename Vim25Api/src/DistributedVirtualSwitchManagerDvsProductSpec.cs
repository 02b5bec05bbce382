/*
 * Offers two ways to name a product: a DistributedVirtualSwitchProductSpec value or a reference to
 * an existing switch.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerDvsProductSpec : DynamicData {
        
        /// <summary>
        /// Both members are independent, and each is omitted when null. The class does not require
        /// exactly one of them, so setting both, either or neither is accepted and serialized as
        /// is.
        /// </summary>
        private DistributedVirtualSwitchProductSpec newSwitchProductSpecField;
        
        private ManagedObjectReference distributedVirtualSwitchField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchProductSpec newSwitchProductSpec {
            get {
                return this.newSwitchProductSpecField;
            }
            set {
                this.newSwitchProductSpecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference distributedVirtualSwitch {
            get {
                return this.distributedVirtualSwitchField;
            }
            set {
                this.distributedVirtualSwitchField = value;
            }
        }
    }
}
