/*
 * Reports a duplicated element boundary. It adds a boundary string to the element name inherited
 * from OvfElement, which lists this type through XmlInclude.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfDuplicatedElementBoundary : OvfElement {
        
        private string boundaryField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string boundary {
            get {
                return this.boundaryField;
            }
            set {
                this.boundaryField = value;
            }
        }
    }
}
