/*
 * A VimFault subtype that carries an array of AnswerFileUpdateFailure entries.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileUpdateFailed : VimFault {
        
        private AnswerFileUpdateFailure[] failureField;
        
        /// <summary>
        /// Each entry is written as a repeated failure element inside the fault, with no wrapping
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("failure")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnswerFileUpdateFailure[] failure {
            get {
                return this.failureField;
            }
            set {
                this.failureField = value;
            }
        }
    }
}
