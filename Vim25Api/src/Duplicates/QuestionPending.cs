/*
 * InvalidState fault that adds only the text of a pending question to its base.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class QuestionPending : InvalidState {
        
        /// <summary>
        /// A null text is omitted from the XML.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string text { get; set; }
    }
}
