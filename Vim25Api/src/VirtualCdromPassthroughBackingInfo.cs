/*
 * Adds a single exclusive flag to the inherited device backing fields of
 * VirtualDeviceDeviceBackingInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromPassthroughBackingInfo : VirtualDeviceDeviceBackingInfo
    {
    
        /// <summary>
        /// Non-nullable, so it is always serialized; an instance that never sets it sends false.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public bool exclusive { get; set; }
    
        public VirtualCdromPassthroughBackingInfo() {
        }
    }
}
