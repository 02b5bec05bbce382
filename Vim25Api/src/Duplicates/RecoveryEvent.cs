/*
 * DvsEvent subtype carrying four string identifiers: hostName, portKey, dvsUuid and vnic.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RecoveryEvent : DvsEvent {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostName { get; set; }
        
        /// <summary>
        /// portKey and dvsUuid are strings rather than typed references, so they are carried as-is
        /// with no validation here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string portKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string dvsUuid { get; set; }
        
        /// <summary>
        /// Each null string is omitted from the XML independently of the others, so any subset may
        /// arrive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vnic { get; set; }
    }
}
