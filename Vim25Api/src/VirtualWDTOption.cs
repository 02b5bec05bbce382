/*
 * Option counterpart of VirtualWDT. It offers a BoolOption for runOnBoot only, with no option for
 * running.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualWDTOption : VirtualDeviceOption {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption runOnBoot {
            get;
            set;
        }
    }
}
