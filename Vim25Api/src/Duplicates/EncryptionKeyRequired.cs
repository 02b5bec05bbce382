/*
 * Extends the InvalidState fault with the crypto key IDs that are required, each written as its
 * own requiredKey element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EncryptionKeyRequired
       : InvalidState
    {
        [DataMember]
        [XmlElement]
        public CryptoKeyId[] requiredKey { get; set; }
    }
}
