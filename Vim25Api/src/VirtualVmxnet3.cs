/*
 * Adds nothing to VirtualVmxnet itself, but its XmlInclude registers VirtualVmxnet3Vrdma as a
 * further subtype.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualVmxnet3Vrdma))]
    public class VirtualVmxnet3 : VirtualVmxnet {
    }
}
