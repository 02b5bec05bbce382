/*
 * Adds two vendor strings to EVCAdmissionFailed, written as unqualified elements after the
 * inherited faults array.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCAdmissionFailedCPUVendor : EVCAdmissionFailed {

        private string clusterCPUVendorField;

        private string hostCPUVendorField;

        /// <summary>
        /// Orders 1 and 2 put clusterCPUVendor before hostCPUVendor in the element sequence;
        /// swapping the numbers changes the XML this type reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string clusterCPUVendor {
            get {
                return this.clusterCPUVendorField;
            }
            set {
                this.clusterCPUVendorField = value;
                this.RaisePropertyChanged("clusterCPUVendor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hostCPUVendor {
            get {
                return this.hostCPUVendorField;
            }
            // Every assignment calls RaisePropertyChanged, even when the new value equals the old
            // one, because the setter makes no comparison.
            set {
                this.hostCPUVendorField = value;
                this.RaisePropertyChanged("hostCPUVendor");
            }
        }
    }
}
