/*
 * Option type that holds int min, max and defaultValue, each of which is always serialized.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class IntOption : OptionType {
        
        /// <summary>
        /// Setters store values as given, and nothing here checks that defaultValue lies between
        /// min and max. For example, min 1, max 10 and defaultValue 20 are kept as they are.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int min { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int max { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int defaultValue { get; set; }
        
        public IntOption() {
        }
    }
}
