/*
 * Holds the three arguments of GenerateConfigTaskList in a fixed order: the _this reference, a
 * HostConfigSpec and a host reference. The Order values 0 to 2 fix that sequence in the XML. Any
 * member left null is omitted rather than sent empty.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateConfigTaskList</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateConfigTaskListRequestType : object
    {
        
        /// <summary>
        /// Order 0, so it is always the first element when present.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Written between the two references.
        /// </summary>
        private HostConfigSpec configSpecField;
        
        /// <summary>
        /// A second ManagedObjectReference, written last; it is distinct from _this even though
        /// both have the same type.
        /// </summary>
        private ManagedObjectReference hostField;
        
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
        public HostConfigSpec configSpec
        {
            get
            {
                return this.configSpecField;
            }
            set
            {
                this.configSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedObjectReference host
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
