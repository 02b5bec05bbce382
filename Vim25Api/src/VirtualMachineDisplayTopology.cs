/*
 * Carries a rectangle as four int fields: a position x, y and a size width, height, serialized as
 * elements in the urn:vim25 namespace.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineDisplayTopology : DynamicData {
        
        /// <summary>
        /// Every field is a plain int, so all four elements are always written and an unset one
        /// goes out as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int x {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int y {
            get;
            set;
        }
        
        /// <summary>
        /// width and height are not checked, so zero or negative values are kept and serialized as
        /// given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int width {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int height {
            get;
            set;
        }
    }
}
