namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotDisconnectHostWithFaultToleranceVm

    /// <summary>
    /// This fault is thrown when user  tries to disconnect a host which has a VM with
    /// FaultTolerance enabled
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotDisconnectHostWithFaultToleranceVm : VimFault
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string hostName
        {
            // Name of the host that could not be disconnected; only a string is carried here, not
            // a managed object reference.
            get;
            set;
        }
    }


    #endregion
}
