/*
 * Request payload for GuestFileManager.ChangeFileAttributesInGuest. It carries the manager
 * reference, the VM, guest credentials, a path inside the guest and the attributes to set.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeFileAttributesInGuestRequestType

    /// <summary>
    /// The data object type for GuestFileManager.ChangeFileAttributesInGuest.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeFileAttributesInGuestRequestType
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
        public ManagedObjectReference vm
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public GuestAuthentication auth
        {
            // A null value here is left out of the XML rather than written as an empty element.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string guestFilePath
        {
            // The path is passed through as assigned; this type does no validation or
            // normalization of it.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public GuestFileAttributes fileAttributes
        {
            // Like the other members, this has no ShouldSerialize method; a null value is simply
            // omitted by XmlSerializer.
            get;
            set;
        }
    }


    #endregion
}
