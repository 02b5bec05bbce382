/*
 * Remote device backing with one added exclusive flag, matching VirtualCdromPassthroughBackingInfo
 * but built on VirtualDeviceRemoteDeviceBackingInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromRemotePassthroughBackingInfo : VirtualDeviceRemoteDeviceBackingInfo
    {
    
        /// <summary>
        /// Plain bool, so it is always written, with false as the default.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public bool exclusive { get; set; }
    
        public VirtualCdromRemotePassthroughBackingInfo() {
        }
    }
}
