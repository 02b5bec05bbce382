/*
 * Adds no members to VirtualDeviceFileBackingOption, so it exposes inherited fields such as
 * fileNameExtensions and type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromIsoBackingOption : VirtualDeviceFileBackingOption
    {
    
        public VirtualCdromIsoBackingOption() {
        }
    }
}
