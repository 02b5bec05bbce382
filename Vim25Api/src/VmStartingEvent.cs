namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmUnsupportedStartingEvent))]
    [System.Runtime.Serialization.DataContractAttribute(Name="VmStartingEvent")]
    public partial class VmStartingEvent : Vim25Api.VmEvent {
        
    }
}
