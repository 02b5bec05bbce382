/*
 * Fault type in urn:vim25 under OvfSystemFault that carries four strings: elementName, instanceId,
 * deviceName and backingName.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnsupportedDeviceBackingInfo : OvfSystemFault {
        /// <summary>
        /// OvfUnsupportedDeviceBackingOption declares the same four strings, but the two types are
        /// siblings with no inheritance between them. Code that handles both must test for each
        /// type, and a change to one does not reach the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string elementName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string instanceId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingName { get; set; }
    }
}
