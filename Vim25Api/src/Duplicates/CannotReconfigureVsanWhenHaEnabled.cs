using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 In rolling upgrade, vanilla hosts may get confused if cluster vSAN configuration
    ///                 has changed while existing HA is protecting VMs on this cluster.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotReconfigureVsanWhenHaEnabled : VsanFault {
    }
}
