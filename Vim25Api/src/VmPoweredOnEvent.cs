/*
 * VmEvent subtype without members. Its XmlInclude entries register DrsVmPoweredOnEvent and
 * VmRestartedOnAlternateHostEvent for polymorphic XML tagged by xsi:type.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrsVmPoweredOnEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmRestartedOnAlternateHostEvent))]
    [DataContractAttribute()]
    public class VmPoweredOnEvent : VmEvent {
    }
}
