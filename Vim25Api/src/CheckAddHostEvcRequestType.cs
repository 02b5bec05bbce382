/*
 * Request payload for CheckAddHostEvc, pairing the target object reference with the connection
 * spec of the host to check.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckAddHostEvcRequestType

    /// <summary>
    /// The data object type for CheckAddHostEvc.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckAddHostEvcRequestType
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
        public HostConnectSpec cnxSpec
        {
            // The whole HostConnectSpec is serialized nested inside this request; a null value
            // omits it.
            get;
            set;
        }
    }


    #endregion
}
