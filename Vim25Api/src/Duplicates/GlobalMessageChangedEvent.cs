namespace Vim25Api
{
    /// <summary>The global message changed event is generated when the global message has been changed for a vCenter session.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GlobalMessageChangedEvent : SessionEvent
    {
        
        /// <summary>
        /// Written before prevMessage, so the new text precedes the old one in the event.
        /// </summary>
        private string messageField;
        
        /// <summary>
        /// Text that was in place before the change. It can be null, in which case it is omitted.
        /// </summary>
        private string prevMessageField;
        
        /// <summary>Intended message</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
        
        /// <summary>The old message that was replaced.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prevMessage
        {
            get
            {
                return this.prevMessageField;
            }
            set
            {
                this.prevMessageField = value;
            }
        }
    }
}
