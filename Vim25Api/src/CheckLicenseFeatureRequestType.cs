/*
 * Request payload for LicenseManager.CheckLicenseFeature, made of the target object reference, a
 * host reference and a feature key string.
 */
namespace Vim25Api
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckLicenseFeatureRequestType

    /// <summary>
    /// The data object type for LicenseManager.CheckLicenseFeature.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckLicenseFeatureRequestType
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
        public ManagedObjectReference host
        {
            // A null host reference is omitted from the XML rather than sent as an empty element.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string featureKey
        {
            // A plain string written as element text, with no checking here.
            get;
            set;
        }
    }


    #endregion
}
