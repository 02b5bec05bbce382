namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotMoveVsanEnabledHost

    /// <summary>
    /// This fault can occur when host that is part of vSAN cluster is attempting to move
    /// into different vSAN cluster (with different vSAN cluster UUID) or cluster that is
    /// not vSAN enabled.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(DestinationVsanDisabled))]
    [XmlInclude(typeof(VsanClusterUuidMismatch))]
    public class CannotMoveVsanEnabledHost : VsanFault
    {
    }


    #endregion
}
