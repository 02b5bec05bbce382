using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Cannot move the host to be disconnected or removed from the cluster
    ///                 since it contains Fault Tolerance virtual machines.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotMoveHostWithFaultToleranceVm : VimFault {
    }
}
