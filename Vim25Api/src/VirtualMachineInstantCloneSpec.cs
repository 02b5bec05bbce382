/*
 * Describes an instant clone by a name, a VirtualMachineRelocateSpec in location, a list of
 * OptionValue entries in config, and a biosUuid string.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineInstantCloneSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VirtualMachineRelocateSpec location {
            get;
            set;
        }
        
        /// <summary>
        /// config is an array of OptionValue written as repeated config elements; a null or empty
        /// array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public OptionValue[] config {
            get;
            set;
        }
        
        /// <summary>
        /// biosUuid is kept as a plain string and is not parsed or checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        public string biosUuid {
            get;
            set;
        }
    }
}
