/*
 * Option type for the remote passthrough backing, adding an exclusive BoolOption to
 * VirtualDeviceRemoteDeviceBackingOption.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualCdromRemotePassthroughBackingOption : VirtualDeviceRemoteDeviceBackingOption
    {
    
        /// <summary>
        /// Reference type, so a null value leaves the element out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public BoolOption exclusive { get; set; }
    
        public VirtualCdromRemotePassthroughBackingOption() {
        }
    }
}
