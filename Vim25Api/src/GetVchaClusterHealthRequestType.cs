/*
 * Holds the single _this reference that the GetVchaClusterHealth request serializes.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GetVchaClusterHealth</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetVchaClusterHealthRequestType : object
    {
        
        /// <summary>
        /// The only member, written with Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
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
    }
}
