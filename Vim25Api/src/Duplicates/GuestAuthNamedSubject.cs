/*
 * Identifies a guest subject by name, which is the only data this class adds to GuestAuthSubject.
 */
namespace Vim25Api
{
    /// <summary>Subject defined by name.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthNamedSubject : GuestAuthSubject
    {
        
        /// <summary>
        /// Not checked for null or empty here; a null name is simply left out of the output.
        /// </summary>
        private string nameField;
        
        /// <summary>Subject name.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
