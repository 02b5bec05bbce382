/*
 * Type in urn:vim25 that extends OvfHardwareExport with one VirtualDeviceBackingInfo member,
 * backing.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfUnknownDeviceBacking : OvfHardwareExport {
        /// <summary>
        /// Serialized as a nested backing element that carries the object's own members, and left
        /// out when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualDeviceBackingInfo backing { get; set; }
    }
}
