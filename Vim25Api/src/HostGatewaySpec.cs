/*
 * Groups a gateway's type and id, a verification token string and key/value parameters into one
 * serializable request object.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class HostGatewaySpec : DynamicData {
        [DataMember]
        [XmlElement]
        public string gatewayType {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string gatewayId {
            get;
            set;
        }
        [DataMember]
        [XmlElement]
        public string trustVerificationToken {
            get;
            set;
        }
        /// <summary>
        /// Each KeyValue item is written as a repeated hostAuthParams element, and a null array
        /// writes none.
        /// </summary>
        [DataMember]
        [XmlElement]
        public KeyValue[] hostAuthParams {
            get;
            set;
        }
        public HostGatewaySpec() {
        }
    }
}
