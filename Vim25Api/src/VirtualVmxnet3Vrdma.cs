/*
 * Extends VirtualVmxnet3 with a deviceProtocol string, the value side matching the ChoiceOption in
 * VirtualVmxnet3VrdmaOption.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualVmxnet3Vrdma : VirtualVmxnet3 {
        
        /// <summary>
        /// Plain string; a null value is omitted from XmlSerializer output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string deviceProtocol {
            get;
            set;
        }
    }
}
