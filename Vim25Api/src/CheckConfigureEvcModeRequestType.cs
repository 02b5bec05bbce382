/*
 * Request payload for CheckConfigureEvcMode: the target object reference and the EVC mode key
 * string to check.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckConfigureEvcModeRequestType

    /// <summary>
    /// The data object type for CheckConfigureEvcMode.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckConfigureEvcModeRequestType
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
        public string evcModeKey
        {
            // A free-form key string; this type does not check it against the EVC modes a
            // Capability reports.
            get;
            set;
        }
    }


    #endregion
}
