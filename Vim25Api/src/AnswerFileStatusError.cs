/*
 * Pairs a profile property path with a localizable message as one serializable urn:vim25 entry;
 * AnswerFileStatusResult holds an array of these. The class only stores the two references and
 * applies no rule to them.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFileStatusError : DynamicData {
        
        /// <summary>
        /// Both members are object references stored as given; either can be null, and
        /// XmlSerializer then omits its element.
        /// </summary>
        private ProfilePropertyPath userInputPathField;
        
        private LocalizableMessage errMsgField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProfilePropertyPath userInputPath {
            get {
                return this.userInputPathField;
            }
            set {
                this.userInputPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizableMessage errMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
    }
}
