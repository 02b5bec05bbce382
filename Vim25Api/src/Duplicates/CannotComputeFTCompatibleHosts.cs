namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotComputeFTCompatibleHosts

    /// <summary>
    /// This fault is thrown while trying to enable VM Fault Tolerance and no cluster
    /// or standalone host is compatible
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotComputeFTCompatibleHosts : VmFaultToleranceIssue
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference vm
        {
            // The VM for which Fault Tolerance was being enabled when no compatible cluster or
            // standalone host could be found.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string vmName
        {
            // Display name of the VM that vm refers to, carried for reporting.
            get;
            set;
        }
    }


    #endregion
}
