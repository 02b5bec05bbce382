/*
 * Pairs an int port with a thumbprint string; the type has no logic and does not check the
 * string's format.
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
    public class MultipleCertificatesVerifyFaultThumbprintData : DynamicData
    {
        /// <summary>
        /// port is non-nullable, so it is always serialized, as 0 when unset.
        /// </summary>
        [DataMember]
        [XmlElement]
        public int port { get; set; }
        [DataMember]
        [XmlElement]
        public string thumbprint { get; set; }
    }
}
