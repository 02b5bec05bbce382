using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// This event records when an alarm is acknowledged.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AlarmAcknowledgedEvent : AlarmEvent
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Source.Information about the entity for which the alarm is triggered. Can be null if no information is available.
        /// </summary>
        [DataMember]
        [XmlElement("source")]
        public ManagedEntityEventArgument source { get; set; }

        /// <summary>
        /// Gets or sets Entity.This property is deprecated. Use the source property instead.
        /// </summary>
        [DataMember]
        [XmlElement("entity")]
        public ManagedEntityEventArgument entity { get; set; }
        #endregion Public Properties
    }
}
