namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotModifyConfigCpuRequirements

    /// <summary>
    /// This fault is thrown when the CPU feature requirements in a VM's configuration
    /// cannot be modified for a migration.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotModifyConfigCpuRequirements : MigrationFault
    {
    }


    #endregion
}
