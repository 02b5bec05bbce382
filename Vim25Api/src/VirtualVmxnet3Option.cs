/*
 * Adds no members to VirtualVmxnetOption, and through XmlInclude registers
 * VirtualVmxnet3VrdmaOption for polymorphic XML.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet3VrdmaOption))]
    public class VirtualVmxnet3Option : VirtualVmxnetOption {
    }
}
