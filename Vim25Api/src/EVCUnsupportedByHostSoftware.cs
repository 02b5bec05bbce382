/*
 * Adds to EVCConfigFault a host reference array and a host name string array, each flattened into
 * sibling elements after the inherited faults.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCUnsupportedByHostSoftware : EVCConfigFault {

        /// <summary>
        /// host and hostName have separate setters, and nothing here ties their lengths or
        /// positions together.
        /// </summary>
        private ManagedObjectReference[] hostField;

        private string[] hostNameField;

        [System.Xml.Serialization.XmlElementAttribute("host")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
                this.RaisePropertyChanged("host");
            }
        }

        /// <summary>
        /// Null and empty hostName arrays write no hostName elements at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hostName")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] hostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
                this.RaisePropertyChanged("hostName");
            }
        }
    }
}
