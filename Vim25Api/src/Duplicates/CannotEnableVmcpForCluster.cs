namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotEnableVmcpForCluster

    /// <summary>
    /// This fault is thrown when VMCP is not supported on a host
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotEnableVmcpForCluster : VimFault
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference host
        {
            // Host on which VMCP is not supported; hostName and reason describe the same host.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string hostName
        {
            // Display name of the host referenced by host.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string reason
        {
            // Free-text explanation from the service of why VMCP cannot be enabled.
            get;
            set;
        }
    }


    #endregion
}
