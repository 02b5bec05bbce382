namespace Vim25Api
{
    /// <summary>
    /// Upload a KMIP server's certificate to the KMS Certificate Store in vCenter.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UploadKmipServerCertRequestType
    {
        /// <summary>
        /// The HostCryptoManagerKmip on which this operation is invoked.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The KMIP cluster whose certificate to add to the KMS Certificate Store.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public KeyProviderId cluster { get; set; }
        
        /// <summary>
        /// The KMIP server's X509 certficate.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string certificate { get; set; }
    }
}
