/*
 * Extends MigrationFault with sourceNetwork and destNetwork strings; the type stores both names
 * and does not compare them.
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
    public class MismatchedVMotionNetworkNames : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string sourceNetwork { get; set; }
        [DataMember]
        [XmlElement]
        public string destNetwork { get; set; }
    }
}
