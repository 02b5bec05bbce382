using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// Unlike the sibling alarm events, this one declares only entity. It has no source field.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AlarmCreatedEvent : AlarmEvent
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Entity.The entity on which this alarm was created.
        /// </summary>
        [DataMember]
        [XmlElement("entity")]
        public ManagedEntityEventArgument entity { get; set; }
        #endregion Public Properties
    }
}
