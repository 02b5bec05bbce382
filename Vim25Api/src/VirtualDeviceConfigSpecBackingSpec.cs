/*
 * Backing spec that can chain, since parent holds another instance of this same type alongside a
 * CryptoSpec.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualDeviceConfigSpecBackingSpec : DynamicData
    {
    
        /// <summary>
        /// Recursive reference; chains need to end in null, since XmlSerializer cannot write a
        /// cycle.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceConfigSpecBackingSpec parent { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public CryptoSpec crypto { get; set; }
    
        public VirtualDeviceConfigSpecBackingSpec() {
        }
    }
}
