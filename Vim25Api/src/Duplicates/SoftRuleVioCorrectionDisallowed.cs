namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SoftRuleVioCorrectionDisallowed : VmConfigFault {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName {
            get;
            set;
        }

        public SoftRuleVioCorrectionDisallowed() {
        }
    }
}
