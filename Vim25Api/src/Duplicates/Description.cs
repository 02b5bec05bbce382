/*
 * A label and summary string pair. It is the base for four description types, registered with
 * XmlInclude so XmlSerializer accepts them wherever a Description is declared, such as
 * DiagnosticManagerLogDescriptor.info.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElementDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MethodDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypeDescription))]
    public class Description : DynamicData
    {
        /// <summary>
        /// Both strings are plain reference members, so each is left out of the output when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string label { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string summary { get; set; }
    }
}
