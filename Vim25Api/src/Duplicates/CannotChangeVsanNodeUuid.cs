namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotChangeVsanNodeUuid

    /// <summary>
    /// This fault can occur when host that is part of vSAN cluster is attempting to change
    /// Node UUID. 
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotChangeVsanNodeUuid : VsanFault
    {
    }


    #endregion
}
