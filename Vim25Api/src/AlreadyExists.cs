/*
 * A VimFault subtype that adds a single serializable string, name, in the urn:vim25 namespace.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlreadyExists : VimFault {
        
        /// <summary>
        /// Any string is stored unchanged, and a null value leaves the element out on the
        /// XmlSerializer path.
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
