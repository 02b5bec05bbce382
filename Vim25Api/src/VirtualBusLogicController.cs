/*
 * Adds no members to VirtualSCSIController; only its own urn:vim25 type name sets it apart when
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualBusLogicController : VirtualSCSIController
    {
    
        public VirtualBusLogicController() {
        }
    }
}
