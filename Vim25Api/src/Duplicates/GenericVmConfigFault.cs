/*
 * A VmConfigFault whose cause is given only as text.
 */
namespace Vim25Api
{
    /// <summary>The virtual machine configuration contains an error.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenericVmConfigFault : VmConfigFault
    {
        
        /// <summary>
        /// The text is not validated, and a null reason leaves the element out of the XML.
        /// </summary>
        private string reasonField;
        
        /// <summary>The reason for the error.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reason
        {
            get
            {
                return this.reasonField;
            }
            set
            {
                this.reasonField = value;
            }
        }
    }
}
