/*
 * Holds the GenerateSelfSignedClientCert arguments: the _this reference and a KeyProviderId in the
 * cluster element. The shape matches the GenerateClientCsr request type.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateSelfSignedClientCert</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateSelfSignedClientCertRequestType : object
    {
        
        /// <summary>
        /// Written first, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A null value omits the cluster element.
        /// </summary>
        private KeyProviderId clusterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyProviderId cluster
        {
            get
            {
                return this.clusterField;
            }
            set
            {
                this.clusterField = value;
            }
        }
    }
}
