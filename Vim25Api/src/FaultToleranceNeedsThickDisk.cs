/*
 * A MigrationFault that carries only a VM name string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceNeedsThickDisk : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string vmName { get; set; }
    }
}
