/*
 * Holds a target object reference and a force flag for serialization under urn:vim25; the type
 * carries data only.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RestoreFirmwareConfigurationRequestType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Vim25Api.ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// A plain bool has no ShouldSerialize method, so force is always written, and a value that
        /// was never set goes out as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool force { get; set; }
    }
}
