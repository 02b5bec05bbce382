/*
 * A MigrationFault that names a host twice, as a hostName string and as a ManagedObjectReference;
 * nothing here keeps the two consistent.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceAntiAffinityViolated : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string hostName { get; set; }

        [DataMember]
        [XmlElement]
        public ManagedObjectReference host { get; set; }
    }
}
