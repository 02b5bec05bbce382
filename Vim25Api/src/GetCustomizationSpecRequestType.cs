/*
 * Holds the GetCustomizationSpec arguments: the _this reference first, then the name of the spec
 * as a string.
 */
namespace Vim25Api
{
    /// <summary>Request type for <c>GetCustomizationSpec</c>.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GetCustomizationSpecRequestType : object
    {
        
        /// <summary>
        /// Order 0 places it ahead of name.
        /// </summary>
        private ManagedObjectReference _thisField;
        
        /// <summary>
        /// Not checked for null or empty; a null name omits the element.
        /// </summary>
        private string nameField;
        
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
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
