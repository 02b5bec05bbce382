using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 vCenter Server has detected that the moving or copying of virtual machines or templates
    ///                 would affect the configurations and resources of hosts provided by the vSAN cluster.
    ///             
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DestinationVsanDisabled))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterUuidMismatch))]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotMoveVsanEnabledHost : VsanFault {
    }
}
