/*
 * Holds the GetAlarmState arguments: the _this reference followed by an entity reference. There is
 * no validation, so null members are simply omitted.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GetAlarmState</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetAlarmStateRequestType : object
    {
        
        /// <summary>
        /// Serialized first.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Written second; it has the same type as _this but is a separate value.
        /// </summary>
        private ManagedObjectReference entityField;
        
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
        public ManagedObjectReference entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }
    }
}
