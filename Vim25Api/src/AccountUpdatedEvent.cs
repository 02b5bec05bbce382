using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Event sent when a host account (ESX Server account) has been updated.
    /// A user or group account can be updated through various operations that
    /// directly or indirectly operate on the UserDirectory (UserDirectory.UpdateUser_Task
    /// and UserDirectory.UpdateGroup_Task) or the AccountManager (AccountManager.UpdateUser_Task
    /// and AccountManager.UpdateGroup_Task).
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AccountUpdatedEvent : HostEvent
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Spec.Updated host account settings.
        /// </summary>
        [DataMember]
        [XmlElement("spec")]
        public HostAccountSpec spec { get; set; }

        /// <summary>
        /// Gets or sets Group.Indicates whether or not a local group account was updated.
        /// </summary>
        [DataMember]
        [XmlElement("group")]
        public Boolean group { get; set; }

        /// <summary>
        /// Gets or sets PrevDescription.Prior description of account. Applicable when account description is updated.
        /// </summary>
        [DataMember]
        [XmlElement("prevDescription")]
        public String prevDescription { get; set; }
        #endregion Public Properties
    }
}
