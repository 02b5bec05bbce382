/*
 * Extends VirtualVmxnet3Option with a ChoiceOption for deviceProtocol; the chosen value travels as
 * a string in VirtualVmxnet3Vrdma.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualVmxnet3VrdmaOption : VirtualVmxnet3Option {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChoiceOption deviceProtocol {
            get;
            set;
        }
    }
}
