namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotReconfigureVsanWhenHaEnabled

    /// <summary>
    /// This fault can occur when trying to disable vSAN service on the cluster where HA
    /// is enabled. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotReconfigureVsanWhenHaEnabled : VsanFault
    {
    }


    #endregion
}
