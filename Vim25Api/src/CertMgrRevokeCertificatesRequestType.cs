/*
 * Request payload for CertificateManager.RevokeCertificates, made of the target object reference
 * and the hosts to act on.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CertMgrRevokeCertificatesRequestType

    /// <summary>
    /// The data object type for CertificateManager.RevokeCertificates.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CertMgrRevokeCertificatesRequestType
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
            // Each host reference is written as a separate element with no wrapper. A null or
            // empty array produces no host elements.
            get;
            set;
        }
    }


    #endregion
}
