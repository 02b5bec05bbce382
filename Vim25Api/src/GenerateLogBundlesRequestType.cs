/*
 * Holds the GenerateLogBundles arguments: the _this reference, an includeDefault flag and a list
 * of host references, in Order 0 to 2. The flag is a plain bool and is always written, while the
 * host list can be empty or absent.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateLogBundles</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateLogBundlesRequestType : object
    {
        
        /// <summary>
        /// First element, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Not nullable, so it is always serialized; an instance left unset sends false.
        /// </summary>
        private bool includeDefaultField;
        
        /// <summary>
        /// The XmlElement mark named host flattens the array into repeated host elements. Three
        /// references produce three host elements, and null or empty produces none.
        /// </summary>
        private ManagedObjectReference[] hostField;
        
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
        public bool includeDefault
        {
            get
            {
                return this.includeDefaultField;
            }
            set
            {
                this.includeDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("host", Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference[] host
        {
            get
            {
                return this.hostField;
            }
            set
            {
                this.hostField = value;
            }
        }
    }
}
