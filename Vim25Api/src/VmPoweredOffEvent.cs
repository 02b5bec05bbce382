/*
 * VmEvent subtype with no fields of its own. Its XmlInclude list registers the two isolation
 * subtypes, so XmlSerializer accepts them where this type is the declared one.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmPowerOffOnIsolationEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmShutdownOnIsolationEvent))]
    [DataContractAttribute()]
    public class VmPoweredOffEvent : VmEvent {
    }
}
