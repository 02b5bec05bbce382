/*
 * Extends NotEnoughLicenses with one integer limit.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VramLimitLicense : NotEnoughLicenses {
        
        /// <summary>
        /// A plain int, always written by XmlSerializer, so an unset limit goes out as 0.
        /// </summary>
        private int limitField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
    }
}
