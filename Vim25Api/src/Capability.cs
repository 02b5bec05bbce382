namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region Capability

    /// <summary>
    /// The <code>Capability</code> data object type describes the
    /// features supported by the service.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class Capability : DynamicData
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool provisioningSupported
        {
            // Plain bools like this one are always serialized; only the nullable members below may
            // be omitted.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool multiHostSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool userShellAccessSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public EVCMode[] supportedEVCMode
        {
            // EVC modes the service supports; one repeated element per mode.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? networkBackupAndRestoreSupported
        {
            // The nullable members are optional in the message and stay null when the service does
            // not report them; null means unknown, not false.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? ftDrsWithoutEvcSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? hciWorkflowSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public int? computePolicyVersion
        {
            // Reported version number, absent when null; compare only after checking HasValue.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? clusterPlacementSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? lifecycleManagementSupported
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? scalableSharesSupported
        {
            get;
            set;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializenetworkBackupAndRestoreSupported()
        {
            // XmlSerializer finds each ShouldSerializeX method by naming convention; renaming
            // either the method or its property silently stops the omission.
            return this.networkBackupAndRestoreSupported.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializeftDrsWithoutEvcSupported()
        {
            // False when the value is null, so the element is left out.
            return this.ftDrsWithoutEvcSupported.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializehciWorkflowSupported()
        {
            // Omits hciWorkflowSupported while it is null.
            return this.hciWorkflowSupported.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializecomputePolicyVersion()
        {
            // Omits computePolicyVersion while it is null; a zero value is still written.
            return this.computePolicyVersion.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializeclusterPlacementSupported()
        {
            // Omits clusterPlacementSupported while it is null.
            return this.clusterPlacementSupported.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializelifecycleManagementSupported()
        {
            // Omits lifecycleManagementSupported while it is null.
            return this.lifecycleManagementSupported.HasValue;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializescalableSharesSupported()
        {
            // Omits scalableSharesSupported while it is null.
            return this.scalableSharesSupported.HasValue;
        }
    }


    #endregion
}
