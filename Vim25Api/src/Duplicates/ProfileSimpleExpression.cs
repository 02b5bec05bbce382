/*
 * The non-composite kind of ProfileExpression, holding an expression type string and key/value
 * parameters.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ProfileSimpleExpression : ProfileExpression {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string expressionType { get; set; }
        
        /// <summary>
        /// Each KeyAnyValue is written as its own repeated parameter element with no wrapper; a
        /// null or empty array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public KeyAnyValue[] parameter { get; set; }
    }
}
