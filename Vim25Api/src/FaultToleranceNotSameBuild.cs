/*
 * A MigrationFault that carries only a build string.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceNotSameBuild : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string build { get; set; }
    }
}
