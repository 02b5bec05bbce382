/*
 * Fault type in urn:vim25, one of the subclasses listed on OvfSystemFault, that carries a
 * VirtualDevice and a vmName string.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnknownDevice : OvfSystemFault {
        /// <summary>
        /// The device is written as a nested element with the VirtualDevice's own members, and
        /// vmName as a plain string. Either one is omitted when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDevice device { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string vmName { get; set; }
    }
}
