/*
 * Holds the three arguments of GenerateHostProfileTaskList: the _this reference, a HostConfigSpec
 * and a host reference, in Order 0 to 2. It has the same members and order as the
 * GenerateConfigTaskList request type. A null member is left out of the XML.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GenerateHostProfileTaskList</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenerateHostProfileTaskListRequestType : object
    {
        
        /// <summary>
        /// First element, because of Order 0.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Sits between the two references in the serialized output.
        /// </summary>
        private HostConfigSpec configSpecField;
        
        /// <summary>
        /// Written last, as a separate reference from _this.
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
