/*
 * Controller data type that adds one optional flag, autoConnectDevices, to VirtualController for
 * urn:vim25 serialization.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualUSBXHCIController : VirtualController {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? autoConnectDevices {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer calls this by name before writing the flag, so null gives no element; true
        /// and false are both written.
        /// </summary>
        public bool ShouldSerializeautoConnectDevices() {
            return autoConnectDevices.HasValue;
        }
    }
}
