/*
 * Adds one string, currentEVCModeKey, to EVCAdmissionFailed and serializes it as an unqualified
 * element after the inherited faults elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCAdmissionFailedCPUFeaturesForMode : EVCAdmissionFailed {

        private string currentEVCModeKeyField;

        /// <summary>
        /// Order=1 counts within this class only, because XmlSerializer writes base-class members
        /// before derived ones. A null key is left out of the XML.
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
