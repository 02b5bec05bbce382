/*
 * Extends LicenseSource with an optional remainingHours count, held as a nullable long.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EvaluationLicenseSource : LicenseSource {

        /// <summary>
        /// Null means not set, and null is also the default that DataContractSerializer skips under
        /// EmitDefaultValue=false.
        /// </summary>
        private long? remainingHoursField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public long? remainingHours {
            get {
                return this.remainingHoursField;
            }
            set {
                this.remainingHoursField = value;
                this.RaisePropertyChanged("remainingHours");
            }
        }

        /// <summary>
        /// XmlSerializer calls this method, found by its name pattern, before writing
        /// remainingHours. Null omits the element, while 0 still has a value and is written.
        /// </summary>
        public bool ShouldSerializeremainingHours() {
            return this.remainingHoursField.HasValue;
        }
    }
}
