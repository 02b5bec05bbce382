/*
 * Adds no members to VirtualSCSIControllerOption; serializers tell it apart from its base only by
 * its urn:vim25 type name.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    public class VirtualBusLogicControllerOption : VirtualSCSIControllerOption
    {
    
        public VirtualBusLogicControllerOption() {
        }
    }
}
