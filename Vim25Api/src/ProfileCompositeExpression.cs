/*
 * A ProfileExpression subtype combining named expressions, listed as repeated expressionName
 * elements, under one operator string.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileCompositeExpression : ProfileExpression {
        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as a property name; the serialized
        /// element is still named operator.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string @operator { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("expressionName")]
        [System.Runtime.Serialization.DataMember(Name="expressionName")]
        public string[] expressionName { get; set; }
    }
}
