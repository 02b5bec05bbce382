/*
 * Adds nothing to VirtualVmxnet; it is reachable by XmlSerializer through the base class's
 * XmlInclude.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualVmxnet2 : VirtualVmxnet {
    }
}
