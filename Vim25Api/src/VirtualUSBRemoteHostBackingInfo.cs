/*
 * Serializable data type that adds one string, hostname, to VirtualDeviceDeviceBackingInfo. The
 * urn:vim25 namespace applies to XmlSerializer output only; DataContractAttribute sets no
 * Namespace.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualUSBRemoteHostBackingInfo : VirtualDeviceDeviceBackingInfo {
        
        /// <summary>
        /// A null hostname is left out by XmlSerializer, because XmlElement is not marked
        /// IsNullable.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hostname {
            get;
            set;
        }
    }
}
