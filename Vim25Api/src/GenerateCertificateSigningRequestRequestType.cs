/*
 * Holds the arguments for GenerateCertificateSigningRequest: the _this reference and one flag
 * choosing whether the IP address is used as the common name. It has no logic beyond storing the
 * two values.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateCertificateSigningRequest</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateCertificateSigningRequestRequestType : object
    {
        
        /// <summary>
        /// Order 0 places it before the flag.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// A plain bool, so it is always serialized; an instance left unset sends false.
        /// </summary>
        private bool useIpAddressAsCommonNameField;
        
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
        public bool useIpAddressAsCommonName
        {
            get
            {
                return this.useIpAddressAsCommonNameField;
            }
            set
            {
                this.useIpAddressAsCommonNameField = value;
            }
        }
    }
}
