/*
 * Holds the arguments for GenerateCertificateSigningRequestByDn: the _this reference first, then
 * the distinguished name as text. Neither member is validated, so each value goes out exactly as
 * assigned.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateCertificateSigningRequestByDn</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateCertificateSigningRequestByDnRequestType : object
    {
        
        /// <summary>
        /// Order 0 places it before distinguishedName.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Plain string passed through as is; nothing here checks its syntax.
        /// </summary>
        private string distinguishedNameField;
        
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
        public string distinguishedName
        {
            get
            {
                return this.distinguishedNameField;
            }
            set
            {
                this.distinguishedNameField = value;
            }
        }
    }
}
