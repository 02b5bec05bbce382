/*
 * Maps one OVF network name to a target network through a ManagedObjectReference. It is the item
 * type of OvfCreateImportSpecParams.networkMapping.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfNetworkMapping : DynamicData {
        
        /// <summary>
        /// This class does not check that the name exists in the package or that it is unique
        /// within the mapping array.
        /// </summary>
        private string nameField;
        
        private ManagedObjectReference networkField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
    }
}
