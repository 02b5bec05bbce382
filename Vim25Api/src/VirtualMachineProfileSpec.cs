namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDefaultProfileSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineDefinedProfileSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineEmptyProfileSpec))]
    public class VirtualMachineProfileSpec : DynamicData {
    }
}
