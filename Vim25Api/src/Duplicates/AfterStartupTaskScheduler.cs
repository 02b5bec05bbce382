using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// The scheduled action will execute after VirtualCenter has run for a specified
    /// number of minutes.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AfterStartupTaskScheduler : TaskScheduler
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets Minute.Number of minutes after start up.
        /// </summary>
        [DataMember]
        [XmlElement("minute")]
        public Int32 minute { get; set; }
        #endregion Public Properties
    }
}
