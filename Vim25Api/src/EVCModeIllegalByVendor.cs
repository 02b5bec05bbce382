/*
 * Extends EVCConfigFault with two vendor strings, clusterCPUVendor and modeCPUVendor, written
 * after the inherited faults elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCModeIllegalByVendor : EVCConfigFault {

        private string clusterCPUVendorField;

        private string modeCPUVendorField;

        /// <summary>
        /// Both properties are plain strings without EmitDefaultValue=false, so
        /// DataContractSerializer writes a null one as a nil element; XmlSerializer omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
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

        /// <summary>
        /// Setting modeCPUVendor calls RaisePropertyChanged with "modeCPUVendor", and that literal
        /// must stay in step with the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string modeCPUVendor {
            get {
                return this.modeCPUVendorField;
            }
            set {
                this.modeCPUVendorField = value;
                this.RaisePropertyChanged("modeCPUVendor");
            }
        }
    }
}
