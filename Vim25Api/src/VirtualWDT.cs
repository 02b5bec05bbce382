/*
 * Device data type that adds two bool flags, runOnBoot and running, to VirtualDevice.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualWDT : VirtualDevice {
        
        /// <summary>
        /// Both flags are non-nullable and have no ShouldSerialize method, so XmlSerializer always
        /// writes them, including false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool runOnBoot {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool running {
            get;
            set;
        }
    }
}
