/*
 * Ethernet card type with no fields of its own. Its XmlInclude attributes let XmlSerializer handle
 * VirtualVmxnet2 and VirtualVmxnet3 where this type is declared.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet3))]
    public class VirtualVmxnet : VirtualEthernetCard {
    }
}
