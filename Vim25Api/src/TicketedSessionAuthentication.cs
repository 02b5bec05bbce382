/*
 * GuestAuthentication subtype holding a single ticket string, written as a ticket element or
 * omitted when null.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TicketedSessionAuthentication : GuestAuthentication {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMember]
        public string ticket {
            get;
            set;
        }
    }
}
