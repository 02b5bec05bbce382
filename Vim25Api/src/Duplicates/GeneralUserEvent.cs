namespace Vim25Api
{
    /// <summary>Generic event with a general purpose string attached and not classified (not audited).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GeneralUserEvent : GeneralEvent
    {
        
        /// <summary>
        /// Extra argument appended after the inherited message element. It can be null, in which
        /// case it is omitted.
        /// </summary>
        private ManagedEntityEventArgument entityField;
        
        /// <summary>Managed entity, data center, or computing resource.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityEventArgument entity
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
