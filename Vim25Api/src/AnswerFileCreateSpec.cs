/*
 * Base type for answer-file creation requests, holding only an optional validating flag.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    /// <summary>
    /// The two XmlInclude entries let a property typed as this base carry either subtype, marked by
    /// xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerFileOptionsCreateSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerFileSerializedCreateSpec))]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileCreateSpec : DynamicData {
        
        private System.Nullable<bool> validatingField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? validating {
            get {
                return this.validatingField;
            }
            set {
                this.validatingField = value;
            }
        }

        /// <summary>
        /// Returns false for null so the validating element is omitted, and subtypes inherit this
        /// check.
        /// </summary>
        public bool ShouldSerializevalidating() {
            return validating != null;
        }
    }
}
