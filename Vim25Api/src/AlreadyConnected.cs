/*
 * A HostConnectFault subtype carrying one serializable string, name, in the urn:vim25 namespace.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlreadyConnected : HostConnectFault {
        
        /// <summary>
        /// XmlSerializer leaves out a null name, because the element is not marked IsNullable.
        /// </summary>
        private string nameField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
