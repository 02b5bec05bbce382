/*
 * Extends AnswerFileCreateSpec with one string field, answerFileConfigString, alongside the
 * inherited validating flag.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileSerializedCreateSpec : AnswerFileCreateSpec {
        
        /// <summary>
        /// Held as an opaque string: nothing here parses or checks its contents, and XmlSerializer
        /// leaves out a null value.
        /// </summary>
        private string answerFileConfigStringField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string answerFileConfigString {
            get {
                return this.answerFileConfigStringField;
            }
            set {
                this.answerFileConfigStringField = value;
            }
        }
    }
}
