/*
 * Request parameters that hold the target object reference and a CryptoKeyPlain value, sent as
 * keyPlain.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EnableCryptoRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public CryptoKeyPlain keyPlain { get; set; }
    }
}
