/*
 * Adds no members to VirtualDeviceDeviceBackingOption, but gives XML in urn:vim25 a distinct type
 * name to carry.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualUSBRemoteHostBackingOption : VirtualDeviceDeviceBackingOption {
    }
}
