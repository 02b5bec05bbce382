/*
 * Wraps a single CryptoKeyId on top of DynamicData for XML and data-contract serialization; when
 * keyId is null, XmlSerializer writes no keyId element.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmDiskFileEncryptionInfo : DynamicData
    {
        [XmlElementAttribute()]
        [DataMember()]
        public CryptoKeyId keyId { get; set; }

        public VmDiskFileEncryptionInfo()
        {
        }
    }
}
