/*
 * Extends DistributedVirtualSwitchManagerHostDvsFilterSpec with one switch reference alongside the
 * inherited inclusive flag.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerHostDvsMembershipFilter : DistributedVirtualSwitchManagerHostDvsFilterSpec {
        
        /// <summary>
        /// This is a single reference, not an array, and a null value omits the element so that
        /// only inclusive is sent.
        /// </summary>
        private ManagedObjectReference distributedVirtualSwitchField;
        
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
