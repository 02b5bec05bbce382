/*
 * Declares a serializable urn:vim25 data type that extends NotSupportedHostInCluster with one
 * faults array, and registers nine subtypes with XmlSerializer.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    /// <summary>
    /// XmlSerializer accepts a subtype where this class is declared only if the subtype is listed
    /// here or passed to it as an extra type; writing an unlisted subtype throws.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedCPUFeaturesForMode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedCPUModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedCPUModelForMode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedCPUVendor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedCPUVendorUnknown))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedHostDisconnected))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedHostSoftware))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedHostSoftwareForMode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCAdmissionFailedVmActive))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCAdmissionFailed : NotSupportedHostInCluster {

        private LocalizedMethodFault[] faultsField;

        /// <summary>
        /// XmlElement on an array flattens it. Each LocalizedMethodFault becomes its own
        /// unqualified faults element after the inherited ones, and a null or empty array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] faults {
            get {
                return this.faultsField;
            }
            set {
                this.faultsField = value;
                this.RaisePropertyChanged("faults");
            }
        }
    }
}
