/*
 * Adds remoteHost and remotePath strings to NasConfigFault; it is one of the types that
 * NasConfigFault registers through XmlInclude, so it serializes wherever that base is declared.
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
    public class NasConnectionLimitReached : NasConfigFault
    {
        [DataMember]
        [XmlElement]
        public string remoteHost { get; set; }
        [DataMember]
        [XmlElement]
        public string remotePath { get; set; }
    }
}
