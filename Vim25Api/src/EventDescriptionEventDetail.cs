/*
 * Holds nine string members serialized in declaration order; EventDescription keeps an array of
 * these in eventInfo. XmlSerializer omits any null one, while how DataContractSerializer handles a
 * null depends on each member's EmitDefaultValue setting.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventDescriptionEventDetail : DynamicData {

        /// <summary>
        /// Example: with key and description set and the other seven null, DataContractSerializer
        /// writes key and description and none of the seven others. With key null as well, key is
        /// still written, as a nil element.
        /// </summary>
        private string keyField;

        private string descriptionField;

        /// <summary>
        /// category here is a single string, unlike EventDescription.category, which is an array of
        /// ElementDescription.
        /// </summary>
        private string categoryField;

        /// <summary>
        /// The four formatOn fields differ only in name. Each is an independent optional string,
        /// and none is derived from another.
        /// </summary>
        private string formatOnDatacenterField;

        private string formatOnComputeResourceField;

        private string formatOnHostField;

        private string formatOnVmField;

        /// <summary>
        /// fullFormat is set and read separately from the formatOn strings; no member here fills
        /// one from the others.
        /// </summary>
        private string fullFormatField;

        private string longDescriptionField;

        /// <summary>
        /// Key and description come first and have no EmitDefaultValue setting; the members after
        /// them are optional strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            // Each setter stores first and then calls RaisePropertyChanged with the property's
            // name, without checking for an unchanged value.
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }

        /// <summary>
        /// For category and the members after it, a null value drops the element under both
        /// serializers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        /// <summary>
        /// formatOnDatacenter has its own field and setter. Setting it raises RaisePropertyChanged
        /// for this name only and leaves the other format strings untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string formatOnDatacenter {
            get {
                return this.formatOnDatacenterField;
            }
            set {
                this.formatOnDatacenterField = value;
                this.RaisePropertyChanged("formatOnDatacenter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string formatOnComputeResource {
            get {
                return this.formatOnComputeResourceField;
            }
            set {
                this.formatOnComputeResourceField = value;
                this.RaisePropertyChanged("formatOnComputeResource");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string formatOnHost {
            get {
                return this.formatOnHostField;
            }
            set {
                this.formatOnHostField = value;
                this.RaisePropertyChanged("formatOnHost");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string formatOnVm {
            get {
                return this.formatOnVmField;
            }
            set {
                this.formatOnVmField = value;
                this.RaisePropertyChanged("formatOnVm");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string fullFormat {
            get {
                return this.fullFormatField;
            }
            set {
                this.fullFormatField = value;
                this.RaisePropertyChanged("fullFormat");
            }
        }

        /// <summary>
        /// longDescription is declared last, so it follows fullFormat in the written element
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string longDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
                this.RaisePropertyChanged("longDescription");
            }
        }
    }
}
