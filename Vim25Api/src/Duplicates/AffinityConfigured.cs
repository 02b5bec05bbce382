using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// This fault is thrown when migrating a non-relocatable virtual machine.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class AffinityConfigured : MigrationFault
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets ConfiguredAffinity.Identifies the CPUs configured for affinity.
        /// </summary>
        [DataMember]
        [XmlElement("configuredAffinity")]
        public String[] configuredAffinity { get; set; }
        #endregion Public Properties
    }
}
