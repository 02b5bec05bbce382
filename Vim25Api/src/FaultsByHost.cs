/*
 * Pairs a host reference with the LocalizedMethodFault array recorded for it; each fault becomes a
 * repeated faults element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultsByHost : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }

        [DataMember]
        [XmlElement]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
