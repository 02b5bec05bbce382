/*
 * Holds one message as an id string, a list of untyped arguments and a text string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineMessage : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get;
            set;
        }
        
        /// <summary>
        /// argument is object[], so XmlSerializer writes each item as a repeated argument element
        /// tagged with xsi:type for its runtime type. An item whose type the serializer does not
        /// know makes serialization throw.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public object[] argument {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string text {
            get;
            set;
        }
    }
}
