/*
 * A FaultToleranceConfigInfo subtype that adds an array of references, each written as a repeated
 * secondaries element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultTolerancePrimaryConfigInfo : FaultToleranceConfigInfo
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference[] secondaries { get; set; }
    }
}
