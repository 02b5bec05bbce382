namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmwareDistributedVirtualSwitchPvlanSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmwareDistributedVirtualSwitchVlanIdSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmwareDistributedVirtualSwitchTrunkVlanSpec))]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmwareDistributedVirtualSwitchVlanSpec")]
    public partial class VmwareDistributedVirtualSwitchVlanSpec : Vim25Api.InheritablePolicy {
        
    }
}
