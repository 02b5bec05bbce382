/*
 * OvfInvalidPackage subtype adding a string name. Its XmlInclude attributes register
 * OvfDiskOrderConstraint and OvfHostResourceConstraint, so instances of either serialize with
 * their xsi:type where this type is declared.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfDiskOrderConstraint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OvfHostResourceConstraint))]
    public class OvfConstraint : OvfInvalidPackage {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
    }
}
