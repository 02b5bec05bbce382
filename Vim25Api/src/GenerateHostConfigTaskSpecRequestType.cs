/*
 * Holds the GenerateHostConfigTaskSpec arguments: the _this reference, then a list of
 * StructuredCustomizations. There is no logic, only storage for serialization.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateHostConfigTaskSpec</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateHostConfigTaskSpecRequestType : object
    {
        
        /// <summary>
        /// Written first, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Each entry becomes its own hostsInfo element with no wrapper, in array order; null or
        /// empty writes none.
        /// </summary>
        private StructuredCustomizations[] hostsInfoField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("hostsInfo", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StructuredCustomizations[] hostsInfo
        {
            get
            {
                return this.hostsInfoField;
            }
            set
            {
                this.hostsInfoField = value;
            }
        }
    }
}
