/*
 * Base event that carries one free-text message. Its XmlInclude marks let XmlSerializer handle the
 * eight listed event subclasses wherever a GeneralEvent is declared, telling them apart by
 * xsi:type.
 */
namespace Vim25Api
{
    /// <summary>Generic event with a general purpose string attached.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostInfoEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostWarningEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralHostErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmInfoEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmWarningEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralVmErrorEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeneralUserEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GeneralEvent : Event
    {
        /// <summary>
        /// The only member this class adds. Every subclass inherits it, and it is written after the
        /// members of Event; a null message omits the element.
        /// </summary>
        private string messageField;
        
        /// <summary>Additional message.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
    }
}
