/*
 * Adds an explicit array of host references to DistributedVirtualSwitchManagerHostDvsFilterSpec,
 * which supplies the inclusive flag.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerHostArrayFilter : DistributedVirtualSwitchManagerHostDvsFilterSpec {
        
        /// <summary>
        /// Each reference is written as its own &lt;host&gt; element, and the order and any
        /// duplicates are kept as given.
        /// </summary>
        private ManagedObjectReference[] hostField;
        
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
    }
}
