/*
 * Option data type that adds to VirtualControllerOption a BoolOption for autoConnectDevices and a
 * list of supported speed strings.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualUSBXHCIControllerOption : VirtualControllerOption {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption autoConnectDevices {
            get;
            set;
        }
        
        /// <summary>
        /// Each item becomes its own supportedSpeeds element with no wrapper; null writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] supportedSpeeds {
            get;
            set;
        }
    }
}
