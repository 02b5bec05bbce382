using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Event generated when an account is created on a host agent.
    /// Account creation is attempted with either the UserDirectory
    /// or AccountManager managed objects. The target entity is the host
    /// that the account was created on.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AccountCreatedEvent : HostEvent
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Spec.
        /// </summary>
        [DataMember]
        [XmlElement("spec")]
        public HostAccountSpec spec { get; set; }

        /// <summary>
        /// Gets or sets Group.Indicates whether or not a local group account was created.
        /// </summary>
        [DataMember]
        [XmlElement("group")]
        public Boolean group { get; set; }
        #endregion Public Properties
    }
}
