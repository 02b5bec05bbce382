/*
 * Fault data naming the device, backing and network that could not be used, plus the device's
 * connected state and a reason. It extends VmConfigFault and is serialized under urn:vim25.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CannotUseNetwork

    /// <summary>
    /// This fault is thrown when the specified network is not supported on the host.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CannotUseNetwork : VmConfigFault
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string device
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string backing
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool connected
        {
            // This is a non-nullable bool with no ShouldSerialize method, so XmlSerializer always
            // writes it and sends false when it was never set.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string reason
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference network
        {
            // A null reference is left out of the XML, because XmlElement without IsNullable skips
            // null members.
            get;
            set;
        }
    }


    #endregion
}
