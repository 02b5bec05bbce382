/*
 * Holds the single _this reference that the getClusterMode request serializes.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>getClusterMode</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class getClusterModeRequestType : object
    {
        
        /// <summary>
        /// The only member, written as the _this element.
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
