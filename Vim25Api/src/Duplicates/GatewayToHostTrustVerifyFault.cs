/*
 * Records a failed trust check between gateway and host: the token that was offered and the
 * key-value pairs that were to be verified. These fields are added after those of
 * GatewayToHostConnectFault.
 */
namespace Vim25Api
{
    /// <summary>A gateway failed to verify the trust of a host.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GatewayToHostTrustVerifyFault : GatewayToHostConnectFault
    {
        
        /// <summary>
        /// Stored and serialized as an opaque string; nothing here inspects it.
        /// </summary>
        private string verificationTokenField;
        
        /// <summary>
        /// Written as one propertiesToVerify element per KeyValue, unwrapped and in array order;
        /// null writes none.
        /// </summary>
        private KeyValue[] propertiesToVerifyField;
        
        /// <summary>Token provided for verification</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string verificationToken
        {
            get
            {
                return this.verificationTokenField;
            }
            set
            {
                this.verificationTokenField = value;
            }
        }
        
        /// <summary>Identifiers used during verification</summary>
        [System.Xml.Serialization.XmlElementAttribute("propertiesToVerify", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyValue[] propertiesToVerify
        {
            get
            {
                return this.propertiesToVerifyField;
            }
            set
            {
                this.propertiesToVerifyField = value;
            }
        }
    }
}
