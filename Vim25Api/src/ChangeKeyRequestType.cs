/*
 * Request payload for ChangeKey: the target object reference plus a CryptoKeyPlain holding the new
 * key.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeKeyRequestType

    /// <summary>
    /// The data object type for ChangeKey.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeKeyRequestType
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public CryptoKeyPlain newKey
        {
            // The key object is stored and serialized as given; this type adds no masking or
            // validation.
            get;
            set;
        }
    }


    #endregion
}
