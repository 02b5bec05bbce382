/*
 * Holds a systemUser flag and a userList string array; EventFilterSpec references one of these
 * through userName.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventFilterSpecByUsername : DynamicData {

        /// <summary>
        /// systemUser is a plain bool with no ShouldSerialize method, so it is always written, as
        /// false if never assigned.
        /// </summary>
        private bool systemUserField;

        private string[] userListField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool systemUser {
            get {
                return this.systemUserField;
            }
            set {
                this.systemUserField = value;
                this.RaisePropertyChanged("systemUser");
            }
        }

        /// <summary>
        /// userList is flattened into repeated userList elements, and null and empty both write
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("userList")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] userList {
            get {
                return this.userListField;
            }
            set {
                this.userListField = value;
                this.RaisePropertyChanged("userList");
            }
        }
    }
}
