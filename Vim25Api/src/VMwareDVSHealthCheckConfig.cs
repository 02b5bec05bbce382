namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSVlanMtuHealthCheckConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMwareDVSTeamingHealthCheckConfig))]
    [System.Runtime.Serialization.DataContractAttribute(Name="VMwareDVSHealthCheckConfig")]
    public partial class VMwareDVSHealthCheckConfig : Vim25Api.DVSHealthCheckConfig {
        
    }
}
