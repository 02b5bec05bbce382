namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotAddHostWithFTVmToDifferentCluster

    /// <summary>
    /// This fault is thrown when user tries to add a host to a cluster other than one where 
    /// one of its VMs was originally fault tolerant
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotAddHostWithFTVmToDifferentCluster : HostConnectFault
    {
    }


    #endregion
}
