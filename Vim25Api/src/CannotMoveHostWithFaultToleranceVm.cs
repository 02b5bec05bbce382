namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotMoveHostWithFaultToleranceVm

    /// <summary>
    /// This fault is thrown when we try to move a host to another cluster while it has a
    /// VM with FaultTolerance enabled
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotMoveHostWithFaultToleranceVm : VimFault
    {
    }


    #endregion
}
