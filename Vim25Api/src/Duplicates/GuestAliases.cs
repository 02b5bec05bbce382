/*
 * Pairs one certificate, kept as Base64 text, with the aliases tied to it. The certificate
 * serializes first, then the aliases.
 */
namespace Vim25Api
{
    /// <summary>List of guest aliases.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAliases : DynamicData
    {
        
        /// <summary>
        /// Kept as text only; nothing here decodes or checks the Base64 content.
        /// </summary>
        private string base64CertField;
        
        /// <summary>
        /// The XmlElement mark on the array makes each alias its own aliases element with no
        /// wrapper; null writes none.
        /// </summary>
        private GuestAuthAliasInfo[] aliasesField;
        
        /// <summary>Base64-encoded certificate.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string base64Cert
        {
            get
            {
                return this.base64CertField;
            }
            set
            {
                this.base64CertField = value;
            }
        }
        
        /// <summary>Aliases.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestAuthAliasInfo[] aliases
        {
            get
            {
                return this.aliasesField;
            }
            set
            {
                this.aliasesField = value;
            }
        }
    }
}
