/*
 * Request payload for CertificateManager.RefreshCACertificatesAndCRLs, pairing the object the call
 * targets with the hosts to act on.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CertMgrRefreshCACertificatesAndCRLsRequestType

    /// <summary>
    /// The data object type for CertificateManager.RefreshCACertificatesAndCRLs.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CertMgrRefreshCACertificatesAndCRLsRequestType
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
        public ManagedObjectReference[] host
        {
            // Each array entry becomes its own host element with no wrapper. A null or empty array
            // writes no host elements.
            get;
            set;
        }
    }


    #endregion
}
