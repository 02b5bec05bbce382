namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotAddHostWithFTVmAsStandalone

    /// <summary>
    /// This fault is thrown when user tries to add a host which has a VM with
    /// FaultTolerance enabled as a standalone host
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotAddHostWithFTVmAsStandalone : HostConnectFault
    {
    }


    #endregion
}
