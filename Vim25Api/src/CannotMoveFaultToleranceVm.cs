namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotMoveFaultToleranceVm

    /// <summary>
    /// This fault is thrown when trying to move a VM which has Fault Tolerance enabled
    /// into an incompatible resource pool.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotMoveFaultToleranceVm : VimFault
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string moveType
        {
            // Kind of move that was refused, sent as a plain string rather than an enum.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string vmName
        {
            // Name of the Fault Tolerance VM whose move into the resource pool was refused.
            get;
            set;
        }
    }


    #endregion
}
