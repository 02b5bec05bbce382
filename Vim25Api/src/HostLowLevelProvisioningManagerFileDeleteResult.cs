/*
 * Reports the outcome for one file as its name plus a LocalizedMethodFault.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class HostLowLevelProvisioningManagerFileDeleteResult : DynamicData {
        
        private string fileNameField;
        
        /// <summary>
        /// When this is null, XmlSerializer writes no fault element. The class itself draws no
        /// conclusion about success or failure from it.
        /// </summary>
        private LocalizedMethodFault faultField;
        
        [DataMember]
        [XmlElement]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }
}
