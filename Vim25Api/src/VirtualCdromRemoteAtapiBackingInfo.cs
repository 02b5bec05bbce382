/*
 * Adds no members to VirtualDeviceRemoteDeviceBackingInfo; only its type name distinguishes it
 * when serialized.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromRemoteAtapiBackingInfo : VirtualDeviceRemoteDeviceBackingInfo
    {
    
        public VirtualCdromRemoteAtapiBackingInfo() {
        }
    }
}
