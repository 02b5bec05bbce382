/*
 * VmEvent subtype pairing a mac string with conflictedVm, a VmEventArgument for the other machine.
 * Neither value is validated here, and null values are not written to XML.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmMacConflictEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VmEventArgument conflictedVm { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string mac { get; set; }
    }
}
