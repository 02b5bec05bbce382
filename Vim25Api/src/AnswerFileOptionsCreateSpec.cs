/*
 * Extends AnswerFileCreateSpec with an array of user-input parameters, inheriting the optional
 * validating flag and its ShouldSerialize check.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileOptionsCreateSpec : AnswerFileCreateSpec {
        
        private ProfileDeferredPolicyOptionParameter[] userInputField;
        
        /// <summary>
        /// Items serialize as repeated userInput elements with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("userInput")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfileDeferredPolicyOptionParameter[] userInput {
            get {
                return this.userInputField;
            }
            set {
                this.userInputField = value;
            }
        }
    }
}
