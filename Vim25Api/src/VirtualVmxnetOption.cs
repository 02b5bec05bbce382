/*
 * Ethernet card option type with no fields of its own. Its XmlInclude attributes register
 * VirtualVmxnet2Option and VirtualVmxnet3Option for XmlSerializer.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet2Option))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet3Option))]
    public class VirtualVmxnetOption : VirtualEthernetCardOption {
    }
}
