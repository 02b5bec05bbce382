/*
 * Holds a key string and an array of ElementDescription tags; EventDescription keeps an array of
 * these in enumeratedTypes.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EnumDescription : DynamicData {

        private string keyField;

        private ElementDescription[] tagsField;

        /// <summary>
        /// key comes first (Order=1) and tags second. Each setter stores the value before calling
        /// RaisePropertyChanged, so code run by that call sees the new value.
        /// </summary>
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

        /// <summary>
        /// Each tag is written as its own tags element; null and empty arrays both write none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ElementDescription[] tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
                this.RaisePropertyChanged("tags");
            }
        }
    }
}
