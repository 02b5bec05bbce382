namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotChangeDrsBehaviorForFtSecondary

    /// <summary>
    /// This fault is thrown if the vmPriority has been changed for a secondary VM in a DRS
    /// cluster
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotChangeDrsBehaviorForFtSecondary : VmFaultToleranceIssue
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference vm
        {
            // Identifies the secondary VM whose DRS behavior change was rejected; vmName carries
            // its display name so the fault stays readable even when the reference cannot be
            // resolved.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string vmName
        {
            // Display name of the same secondary VM that vm refers to.
            get;
            set;
        }
    }


    #endregion
}
