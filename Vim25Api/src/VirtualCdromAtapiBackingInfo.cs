/*
 * Adds no members to VirtualDeviceDeviceBackingInfo, which lists it in XmlInclude so a backing
 * typed as that base can carry it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromAtapiBackingInfo : VirtualDeviceDeviceBackingInfo
    {
    
        public VirtualCdromAtapiBackingInfo() {
        }
    }
}
