/*
 * Request payload for HostAccessManager.ChangeAccessMode. It names the target object, a principal,
 * whether that principal is a group and the access mode to apply.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeAccessModeRequestType

    /// <summary>
    /// The data object type for HostAccessManager.ChangeAccessMode.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeAccessModeRequestType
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
        public string principal
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool isGroup
        {
            // This bool is always serialized, so a value that was never set goes out as false.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public HostAccessMode accessMode
        {
            // This is an enum value type, so it is never null. If never assigned it holds
            // default(HostAccessMode), which is still written.
            get;
            set;
        }
    }


    #endregion
}
