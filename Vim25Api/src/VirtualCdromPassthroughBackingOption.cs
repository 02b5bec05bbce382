/*
 * Option counterpart of the passthrough backing info, adding an exclusive BoolOption to
 * VirtualDeviceDeviceBackingOption.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromPassthroughBackingOption : VirtualDeviceDeviceBackingOption
    {
    
        /// <summary>
        /// Unlike the bool in VirtualCdromPassthroughBackingInfo this is an object, so when it is
        /// null XmlSerializer writes no element for it.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public BoolOption exclusive { get; set; }
    
        public VirtualCdromPassthroughBackingOption() {
        }
    }
}
