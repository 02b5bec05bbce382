/*
 * Holds a set of user-input parameters with creation and modification timestamps as a serializable
 * urn:vim25 data object. Its properties only store what they are given.
 */
using System.Runtime.Serialization;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AnswerFile : DynamicData {
        
        private ProfileDeferredPolicyOptionParameter[] userInputField;
        
        /// <summary>
        /// Both timestamps are non-nullable DateTime values, so they are always written, as
        /// DateTime.MinValue if never set.
        /// </summary>
        private System.DateTime createdTimeField;
        
        private System.DateTime modifiedTimeField;
        
        /// <summary>
        /// Items are written as repeated userInput elements directly inside this object, and a null
        /// or empty array writes no userInput elements.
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
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime modifiedTime {
            get {
                return this.modifiedTimeField;
            }
            set {
                this.modifiedTimeField = value;
            }
        }
    }
}
