using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Vim25Api {
    /// <summary>
    /// 
    ///                 Cannot place a VM on a resource pool, and make it complete its move,
    ///                 because prerequisite move actions (e.g., vMotion or storage vMotion)
    ///                 cannot be finished.
    ///             
    /// </summary>
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [XmlType(Namespace="urn:vim25")]
    public class CannotPlaceWithoutPrerequisiteMoves : VimFault {
    }
}
