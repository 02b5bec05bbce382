namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotDisableSnapshot

    /// <summary>
    /// This fault is thrown when snapshots cannot be disabled for a virtual machine.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotDisableSnapshot : VmConfigFault
    {
    }


    #endregion
}
