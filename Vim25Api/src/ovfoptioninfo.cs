/*
 * Data contract in urn:vim25 that pairs an option string with a LocalizableMessage description.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfOptionInfo : DynamicData {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string option { get; set; }
        /// <summary>
        /// Serialized as a nested description element that carries the LocalizableMessage's own
        /// members. It is omitted when null, while option is written independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LocalizableMessage description { get; set; }
    }
}
