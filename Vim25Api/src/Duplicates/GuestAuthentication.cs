/*
 * Base for the four credential types registered through XmlInclude. It holds one flag that every
 * one of them inherits.
 */
namespace Vim25Api
{
    /// <summary>Base class for authenticating with the guest.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamePasswordAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLTokenAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSPIAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketedSessionAuthentication))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthentication : DynamicData
    {
        /// <summary>
        /// A plain bool rather than a nullable one, so it is always serialized; an instance whose
        /// flag was never set sends false.
        /// </summary>
        private bool interactiveSessionField;
        
        /// <summary>Whether the request for authentication should require an interactive session in the guest.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool interactiveSession
        {
            get
            {
                return this.interactiveSessionField;
            }
            set
            {
                this.interactiveSessionField = value;
            }
        }
    }
}
