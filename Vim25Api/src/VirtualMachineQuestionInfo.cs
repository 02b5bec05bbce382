/*
 * Holds an id, text, a ChoiceOption and VirtualMachineMessage entries for a question record.
 * VirtualMachineRuntimeInfo carries one in its question property.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualMachineQuestionInfo : DynamicData {
        
        /// <summary>
        /// A string, not a number. It is omitted when null, so a record built without it carries no
        /// id at all.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// Text is stored as-is, and any markup in it is escaped when written as XML.
        /// </summary>
        private string textField;
        
        /// <summary>
        /// A single ChoiceOption object rather than an array. Null leaves the choice element out.
        /// </summary>
        private ChoiceOption choiceField;
        
        /// <summary>
        /// Serialized as repeated message elements, not wrapped. An empty array writes nothing, the
        /// same as null.
        /// </summary>
        private VirtualMachineMessage[] messageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ChoiceOption choice {
            get {
                return this.choiceField;
            }
            set {
                this.choiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("message")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public VirtualMachineMessage[] message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
