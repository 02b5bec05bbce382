/*
 * Request payload for ChangeLockdownMode, holding the target object reference and the lockdown
 * mode to switch to.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeLockdownModeRequestType

    /// <summary>
    /// The data object type for ChangeLockdownMode.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeLockdownModeRequestType
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public HostLockdownMode mode
        {
            // This is an enum value, so it is never null and is always serialized. A request that
            // never sets it sends default(HostLockdownMode).
            get;
            set;
        }
    }


    #endregion
}
