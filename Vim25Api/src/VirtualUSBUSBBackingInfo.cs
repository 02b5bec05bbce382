/*
 * Adds no members to VirtualDeviceDeviceBackingInfo; serializes as its own urn:vim25 type name,
 * with only inherited content.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualUSBUSBBackingInfo : VirtualDeviceDeviceBackingInfo {
    }
}
