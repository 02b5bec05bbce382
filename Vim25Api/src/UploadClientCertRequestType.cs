namespace Vim25Api
{
    /// <summary>
    /// Upload a client certificate for the specified KMIP cluster, to be used for UC.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UploadClientCertRequestType
    {
        /// <summary>
        /// The HostCryptoManagerKmip on which this operation is invoked.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public ManagedObjectReference _this { get; set; }
        
        /// <summary>
        /// The KMIP cluster for which to establish trust.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public KeyProviderId cluster { get; set; }
        
        /// <summary>
        /// The certificate signed by the CA, or empty string for self-signed cert (in which case private key also will be ignored).
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string certificate { get; set; }
        
        /// <summary>
        /// The private key that should be used for UC.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public string privateKey { get; set; }
    }
}
