/*
 * Adds a single currentEVCModeKey string to EVCAdmissionFailed, with the same shape as the
 * CPUFeaturesForMode subtype but under its own XML type name.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCAdmissionFailedCPUModelForMode : EVCAdmissionFailed {

        private string currentEVCModeKeyField;

        /// <summary>
        /// The setter stores the value and then calls RaisePropertyChanged with the literal
        /// property name, so renaming the property means changing that string too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string currentEVCModeKey {
            get {
                return this.currentEVCModeKeyField;
            }
            set {
                this.currentEVCModeKeyField = value;
                this.RaisePropertyChanged("currentEVCModeKey");
            }
        }
    }
}
