namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotPowerOffVmInCluster

    /// <summary>
    /// This fault is thrown when a VM in a cluster cannot be powered off
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotPowerOffVmInCluster : InvalidState
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string operation
        {
            // Operation that required the power-off; sent as a plain string.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference vm
        {
            // VM in the cluster that could not be powered off.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string vmName
        {
            // Display name of the VM referenced by vm.
            get;
            set;
        }
    }


    #endregion
}
