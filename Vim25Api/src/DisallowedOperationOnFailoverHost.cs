/*
 * Extends RuntimeFault with two elements in urn:vim25 that both name a host, one as a
 * ManagedObjectReference and one as a plain string. Both are stored as given, and nothing keeps
 * them in agreement.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DisallowedOperationOnFailoverHost : RuntimeFault {
        
        private ManagedObjectReference hostField;
        
        /// <summary>
        /// XmlSerializer writes hostname only when it is non-null; an empty string still produces
        /// an empty element.
        /// </summary>
        private string hostnameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
    }
}
