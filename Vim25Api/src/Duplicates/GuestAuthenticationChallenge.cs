namespace Vim25Api
{
    /// <summary>This fault is thrown when authentication from the client was successful, but the guest has not authorized the authentication yet.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthenticationChallenge : GuestOperationsFault
    {
        
        /// <summary>
        /// Declared as the base authentication type, so any included subtype can be carried as the
        /// challenge.
        /// </summary>
        private GuestAuthentication serverChallengeField;
        
        /// <summary>
        /// Non-nullable long, so the element is always present, even when its value is 0.
        /// </summary>
        private long sessionIDField;
        
        /// <summary>The challenge issued by the server.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestAuthentication serverChallenge
        {
            get
            {
                return this.serverChallengeField;
            }
            set
            {
                this.serverChallengeField = value;
            }
        }
        
        /// <summary>The ID of the interactive session that has been created for authorizing the request.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long sessionID
        {
            get
            {
                return this.sessionIDField;
            }
            set
            {
                this.sessionIDField = value;
            }
        }
    }
}
