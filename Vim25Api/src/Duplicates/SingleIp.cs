namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SingleIp : IpAddress {

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string address {
            // The address is kept as free text and is not validated here. Any format checks happen
            // on the server.
            get;
            set;
        }

        public SingleIp() {
        }
    }
}
