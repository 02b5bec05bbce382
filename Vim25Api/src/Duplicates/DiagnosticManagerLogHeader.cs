/*
 * A slice of log text: a start line number, an end line number and the lines themselves.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DiagnosticManagerLogHeader : DynamicData
    {
        /// <summary>
        /// Both numbers are plain ints, always written and 0 when unset; nothing here ties them to
        /// the length of lineText.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineStart { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int lineEnd { get; set; }

        /// <summary>
        /// Each string is written as a repeated lineText element with no wrapper.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] lineText { get; set; }
    }
}
