namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmBeingRelocatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmRelocatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmRelocateFailedEvent))]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmRelocateSpecEvent")]
    public partial class VmRelocateSpecEvent : Vim25Api.VmEvent {
        
    }
}
