/*
 * Groups three arrays, of ElementDescription categories, EventDescriptionEventDetail entries and
 * EnumDescription types; each is written as repeated elements named after its property.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventDescription : DynamicData {

        private ElementDescription[] categoryField;

        private EventDescriptionEventDetail[] eventInfoField;

        private EnumDescription[] enumeratedTypesField;

        /// <summary>
        /// The explicit names equal the property names and fix the element names, so renaming a
        /// property leaves the XML unchanged only while its attribute string is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("category")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ElementDescription[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }

        /// <summary>
        /// A null eventInfo and an empty one both serialize as no eventInfo elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("eventInfo")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EventDescriptionEventDetail[] eventInfo {
            get {
                return this.eventInfoField;
            }
            set {
                this.eventInfoField = value;
                this.RaisePropertyChanged("eventInfo");
            }
        }

        /// <summary>
        /// enumeratedTypes holds EnumDescription objects, each of which is a key plus a flattened
        /// tags array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("enumeratedTypes")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EnumDescription[] enumeratedTypes {
            get {
                return this.enumeratedTypesField;
            }
            set {
                this.enumeratedTypesField = value;
                this.RaisePropertyChanged("enumeratedTypes");
            }
        }
    }
}
