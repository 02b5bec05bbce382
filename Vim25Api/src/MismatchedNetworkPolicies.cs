/*
 * Extends MigrationFault with device and backing strings and a connected flag.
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
    public class MismatchedNetworkPolicies : MigrationFault
    {
        [DataMember]
        [XmlElement]
        public string device { get; set; }
        [DataMember]
        [XmlElement]
        public string backing { get; set; }
        /// <summary>
        /// connected is a plain bool, so false is written both when it is set to false and when it
        /// is never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool connected { get; set; }
    }
}
