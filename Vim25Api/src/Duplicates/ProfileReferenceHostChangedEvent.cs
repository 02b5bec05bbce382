/*
 * Event record for a change of a profile's reference host, adding the new host's reference and
 * name plus the previous name to ProfileEvent's fields.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileReferenceHostChangedEvent : ProfileEvent {
        
        /// <summary>
        /// A null reference is omitted from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference referenceHost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string referenceHostName { get; set; }
        
        /// <summary>
        /// Only the previous host's name is carried, not its ManagedObjectReference, so the old
        /// host cannot be resolved from this event alone.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string prevReferenceHostName { get; set; }
    }
}
