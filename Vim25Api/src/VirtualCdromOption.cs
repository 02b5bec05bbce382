/*
 * Option subtype of VirtualDeviceOption with no extra members, listed in that base's XmlInclude so
 * XmlSerializer accepts it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromOption : VirtualDeviceOption
    {
    
        public VirtualCdromOption() {
        }
    }
}
