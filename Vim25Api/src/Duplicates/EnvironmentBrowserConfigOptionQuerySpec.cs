/*
 * Carries a key string, a host ManagedObjectReference and a guestId string array, serialized in
 * that order because of their Order values.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EnvironmentBrowserConfigOptionQuerySpec : DynamicData {

        /// <summary>
        /// None of the three members has EmitDefaultValue=false, so DataContractSerializer writes
        /// null ones as nil elements, while XmlSerializer leaves null ones out.
        /// </summary>
        private string keyField;

        private ManagedObjectReference hostField;

        private string[] guestIdField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
                this.RaisePropertyChanged("host");
            }
        }

        /// <summary>
        /// The explicit name "guestId" matches the property name, so each array entry becomes a
        /// guestId element. For example, two ids produce two sibling guestId elements and no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("guestId", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] guestId {
            get {
                return this.guestIdField;
            }
            set {
                this.guestIdField = value;
                this.RaisePropertyChanged("guestId");
            }
        }
    }
}
