/*
 * Empty subclass of VirtualDeviceDeviceBackingOption rather than of a remote backing option, and
 * listed in that base's XmlInclude set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromRemoteAtapiBackingOption : VirtualDeviceDeviceBackingOption
    {
    
        public VirtualCdromRemoteAtapiBackingOption() {
        }
    }
}
