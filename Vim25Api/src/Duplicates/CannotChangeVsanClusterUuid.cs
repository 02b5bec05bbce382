namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotChangeVsanClusterUuid

    /// <summary>
    /// This fault can occur when host that is part of a vSAN cluster contains vSAN disks
    /// tagged with different vSAN cluster UUID. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotChangeVsanClusterUuid : VsanFault
    {
    }


    #endregion
}
