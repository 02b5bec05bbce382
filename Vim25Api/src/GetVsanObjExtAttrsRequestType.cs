/*
 * Holds the GetVsanObjExtAttrs arguments: the _this reference, then a list of UUID strings. The
 * strings are passed through without format checks.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GetVsanObjExtAttrs</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetVsanObjExtAttrsRequestType : object
    {
        
        /// <summary>
        /// Written first, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Each string becomes its own uuids element, in array order; null or empty writes none.
        /// </summary>
        private string[] uuidsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("uuids", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] uuids
        {
            get
            {
                return this.uuidsField;
            }
            set
            {
                this.uuidsField = value;
            }
        }
    }
}
