/*
 * Bundles a target reference, a host reference and a HostApplyProfile for serialization under
 * urn:vim25; the type only stores these values and performs no checks between them.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RetrieveAnswerFileForProfileRequestType {
        
        /// <summary>
        /// Any of the three references may be null, in which case its element is simply omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.HostApplyProfile applyProfile { get; set; }
    }
}
