namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotMoveVmWithDeltaDisk

    /// <summary>
    /// This fault is thrown when a VM cannot be moved because any of its virtual disks
    /// contains any delta disks. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotMoveVmWithDeltaDisk : MigrationFault
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string device
        {
            // Identifies the virtual disk device whose delta disks block the move.
            get;
            set;
        }
    }


    #endregion
}
