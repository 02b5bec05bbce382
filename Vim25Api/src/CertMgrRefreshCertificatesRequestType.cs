/*
 * Request payload for CertificateManager.RefreshCertificates, holding the target object reference
 * and an array of host references.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CertMgrRefreshCertificatesRequestType

    /// <summary>
    /// The data object type for CertificateManager.RefreshCertificates.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CertMgrRefreshCertificatesRequestType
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
            // Written as repeated host elements, one per entry and without a wrapping element. A
            // null or empty array writes none.
            get;
            set;
        }
    }


    #endregion
}
