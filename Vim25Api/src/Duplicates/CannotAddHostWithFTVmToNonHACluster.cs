namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotAddHostWithFTVmToNonHACluster

    /// <summary>
    /// This fault is thrown when user tries to add a host to a NON-HA cluster which has 
    /// a VM with Fault Tolerance enabled. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotAddHostWithFTVmToNonHACluster : HostConnectFault
    {
    }


    #endregion
}
