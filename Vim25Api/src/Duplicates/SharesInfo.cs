namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class SharesInfo : DynamicData {

        /// <summary>
        /// shares is a non-nullable int and is always serialized, so an unset value is sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int shares {
            get;
            set;
        }

        /// <summary>
        /// level is an enum value type and is always written. An unset field sends the enum's first
        /// member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public SharesLevel level {
            get;
            set;
        }

        public SharesInfo() {
        }
    }
}
