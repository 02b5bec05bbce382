using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    /// <summary>
    /// If there are virtual machines running in the cluster (or stand-alone host)
    /// with a feature set greater than the EVC mode's baseline, EVC cannot be
    /// enabled, disabled or changed.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ActiveVMsBlockingEVC : EVCConfigFault
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets EvcMode.The EVC mode.
        /// </summary>
        [DataMember]
        [XmlElement("evcMode")]
        public String evcMode { get; set; }

        /// <summary>
        /// Gets or sets Host.List of hosts that have powered on multi-feature virtual machine(s).
        /// </summary>
        [DataMember]
        [XmlElement("host")]
        public ManagedObjectReference[] host { get; set; }

        /// <summary>
        /// Gets or sets HostName.List of hosts that have powered on multi-feature virtual machine(s).
        /// </summary>
        [DataMember]
        [XmlElement("hostName")]
        public String[] hostName { get; set; }
        #endregion Public Properties
    }
}
