/*
 * VmEvent subtype pairing an instanceUuid string with conflictedVm, a VmEventArgument for the
 * other machine. Both are optional references that XmlSerializer omits when null.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmInstanceUuidConflictEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VmEventArgument conflictedVm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string instanceUuid { get; set; }
    }
}
