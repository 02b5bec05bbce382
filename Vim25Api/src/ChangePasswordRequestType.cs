/*
 * Request payload for HostLocalAccountManager.ChangePassword: the target object, the user name,
 * and the old and new passwords as plain strings.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangePasswordRequestType

    /// <summary>
    /// The data object type for HostLocalAccountManager.ChangePassword.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangePasswordRequestType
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
        public string user
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string oldPassword
        {
            // The old and new password properties are independent; nothing here checks that they
            // differ or that either is non-null.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string newPassword
        {
            // A null value omits this element from the XML.
            get;
            set;
        }
    }


    #endregion
}
