/*
 * Request payload for HostStorageSystem.ChangeNFSUserPassword, carrying the target object
 * reference and the new password string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeNFSUserPasswordRequestType

    /// <summary>
    /// The data object type for HostStorageSystem.ChangeNFSUserPassword.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeNFSUserPasswordRequestType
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
        public string password
        {
            // Kept as a plain string and written as element text. A null value leaves the element
            // out.
            get;
            set;
        }
    }


    #endregion
}
