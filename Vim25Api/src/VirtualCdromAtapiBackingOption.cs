/*
 * Empty subtype of VirtualDeviceDeviceBackingOption, registered there through XmlInclude so option
 * lists typed as the base can deserialize it by its type name.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromAtapiBackingOption : VirtualDeviceDeviceBackingOption
    {
    
        public VirtualCdromAtapiBackingOption() {
        }
    }
}
