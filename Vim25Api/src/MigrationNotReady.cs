/*
 * Extends MigrationFault with a free-text reason string; a null reason leaves the element out.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MigrationNotReady : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string reason { get; set; }
    }
}
