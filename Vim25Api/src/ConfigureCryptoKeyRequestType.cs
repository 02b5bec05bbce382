/*
 * Two-member data holder serialized under urn:vim25: a ManagedObjectReference written as an
 * element literally named _this, and a CryptoKeyId named keyId; no logic runs.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ConfigureCryptoKeyRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        [DataMember]
        [XmlElement]
        public CryptoKeyId keyId
        {
            get;
            set;
        }
    }
}
