namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotMoveVmWithNativeDeltaDisk

    /// <summary>
    /// This fault is thrown when a VM cannot be moved because any of its virtual disks
    /// contains any native delta disks. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotMoveVmWithNativeDeltaDisk : MigrationFault
    {
    }


    #endregion
}
