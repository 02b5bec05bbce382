/*
 * Extends DistributedVirtualSwitchManagerHostDvsFilterSpec with a single
 * DistributedVirtualSwitchManagerHostContainer, adding container and recursive to the inherited
 * inclusive flag.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerHostContainerFilter : DistributedVirtualSwitchManagerHostDvsFilterSpec {
        
        /// <summary>
        /// If hostContainer is null, the element is omitted and only inclusive is sent.
        /// </summary>
        private DistributedVirtualSwitchManagerHostContainer hostContainerField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DistributedVirtualSwitchManagerHostContainer hostContainer {
            get {
                return this.hostContainerField;
            }
            set {
                this.hostContainerField = value;
            }
        }
    }
}
