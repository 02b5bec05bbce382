/*
 * Option counterpart of VirtualDeviceConnectInfo, describing startConnected and allowGuestControl
 * as BoolOption objects rather than bools.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualDeviceConnectOption : DynamicData
    {
    
        [DataMember()]
        [XmlElement()]
        public BoolOption startConnected { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public BoolOption allowGuestControl { get; set; }
    
        public VirtualDeviceConnectOption() {
        }
    }
}
