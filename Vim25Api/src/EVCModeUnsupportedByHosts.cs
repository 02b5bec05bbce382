/*
 * Extends EVCConfigFault with an evcMode string and two arrays, one of host references and one of
 * host name strings, each written as repeated sibling elements.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EVCModeUnsupportedByHosts : EVCConfigFault {

        private string evcModeField;

        /// <summary>
        /// host and hostName are separate arrays. Nothing in this class checks that their lengths
        /// match or that entry i of one relates to entry i of the other.
        /// </summary>
        private ManagedObjectReference[] hostField;

        private string[] hostNameField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string evcMode {
            get {
                return this.evcModeField;
            }
            set {
                this.evcModeField = value;
                this.RaisePropertyChanged("evcMode");
            }
        }

        /// <summary>
        /// XmlElement("host") flattens the array, so three references become three host elements; a
        /// null array writes none.
        /// </summary>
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
