/*
 * VmEvent subtype listing VnicPortArgument entries, each written as a repeated vnic element. A
 * null array produces no elements.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmPoweringOnWithCustomizedDVPortEvent : VmEvent {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VnicPortArgument[] vnic { get; set; }
    }
}
