/*
 * Reports a duplicated property identifier during export and carries the identifier in fqid. It is
 * an OvfExport subtype serialized in the urn:vim25 namespace.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfDuplicatedPropertyIdExport : OvfExport {
        
        private string fqidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string fqid {
            get {
                return this.fqidField;
            }
            set {
                this.fqidField = value;
            }
        }
    }
}
