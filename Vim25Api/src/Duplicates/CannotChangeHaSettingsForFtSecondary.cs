namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotChangeHaSettingsForFtSecondary

    /// <summary>
    /// This fault is thrown if the isolationResponse has been changed for a secondary VM
    /// in an HA cluster
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotChangeHaSettingsForFtSecondary : VmFaultToleranceIssue
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference vm
        {
            // Identifies the secondary VM whose HA isolation setting change was rejected; read it
            // together with vmName, which holds the name for messages.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string vmName
        {
            // Display name of the secondary VM named by vm.
            get;
            set;
        }
    }


    #endregion
}
