/*
 * Has the same shape as FaultsByHost, but is keyed by a VM reference instead of a host reference.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultsByVM : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public LocalizedMethodFault[] faults { get; set; }
    }
}
