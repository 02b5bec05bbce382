/*
 * Ties one guest authentication subject to a free-text comment, with the subject written first.
 */
namespace Vim25Api
{
    /// <summary>Alias information: a subject and a comment.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GuestAuthAliasInfo : DynamicData
    {
        
        /// <summary>
        /// Declared as the base GuestAuthSubject. An any-subject or named-subject instance is
        /// written with xsi:type, because the base type registers both through XmlInclude.
        /// </summary>
        private GuestAuthSubject subjectField;
        
        /// <summary>
        /// Unchecked text; null omits it.
        /// </summary>
        private string commentField;
        
        /// <summary>Subject.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuestAuthSubject subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                this.subjectField = value;
            }
        }
        
        /// <summary>Comment.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
    }
}
