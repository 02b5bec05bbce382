/*
 * Negatable expression that holds an optional int value.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class IntExpression : NegatableExpression {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int? value { get; set; }
        
        /// <summary>
        /// When value is null, this returns false and XmlSerializer leaves the value element out. A
        /// value of 0 is still written because HasValue is true.
        /// </summary>
        public bool ShouldSerializevalue() {
            return value.HasValue;
        }
        
        public IntExpression() {
        }
    }
}
