/*
 * Declares a VimFault subtype that holds one faults array of LocalizedMethodFault, and registers
 * seven subtypes for XmlSerializer.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    /// <summary>
    /// Each listed subtype can then appear, marked by its xsi:type, wherever an EVCConfigFault is
    /// expected. Subtypes such as EVCModeIllegalByVendor add their own members after faults.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActiveVMsBlockingEVC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisconnectedHostsBlockingEVC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCModeIllegalByVendor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCModeUnsupportedByHosts))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCUnsupportedByHostHardware))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EVCUnsupportedByHostSoftware))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeterogenousHostsBlockingEVC))]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCConfigFault : VimFault {

        private LocalizedMethodFault[] faultsField;

        /// <summary>
        /// With Order=1 and an XmlElement attribute on the array, items are written as repeated
        /// unqualified faults elements with no wrapper; a null array adds none.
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
