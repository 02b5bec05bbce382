/*
 * Points at a container by ManagedObjectReference and carries a recursive flag beside it.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DistributedVirtualSwitchManagerHostContainer : DynamicData {
        
        private ManagedObjectReference containerField;
        
        /// <summary>
        /// recursive is a non-nullable bool, so it is always written, and leaving it unset sends
        /// false rather than omitting the element.
        /// </summary>
        private bool recursiveField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool recursive {
            get {
                return this.recursiveField;
            }
            set {
                this.recursiveField = value;
            }
        }
    }
}
