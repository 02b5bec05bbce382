namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotDisableDrsOnClustersWithVApps

    /// <summary>
    /// This fault is thrown when attempting to disable DRS on a cluster with vApps.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotDisableDrsOnClustersWithVApps : RuntimeFault
    {
    }


    #endregion
}
