using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Event sent when a host account (ESX Server account) has been removed.
    /// A user or group account can be removed through various operations that
    /// directly or indirectly operate on the UserDirectory (UserDirectory.RemoveUser_Task
    /// and UserDirectory.RemoveGroup_Task) or the AccountManager (AccountManager.RemoveUser_Task
    /// and AccountManager.RemoveGroup_Task). Supplementary account operations
    /// on datacenter or compute resource level can also remove accounts on the underlying
    /// hosts.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AccountRemovedEvent : HostEvent
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Account.Name of account removed.
        /// </summary>
        [DataMember]
        [XmlElement("account")]
        public String account { get; set; }

        /// <summary>
        /// Gets or sets Group.Indicates whether or not a local group account was removed.
        /// </summary>
        [DataMember]
        [XmlElement("group")]
        public Boolean group { get; set; }
        #endregion Public Properties
    }
}
