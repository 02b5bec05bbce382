/*
 * A fault type derived from RuntimeFault that carries two string members, each written as an
 * element in the urn:vim25 XML namespace.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DisallowedChangeByService : RuntimeFault
    {
        /// <summary>
        /// Both members are plain strings, so XmlSerializer leaves a null value out of the output
        /// rather than writing an empty element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string serviceName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string disallowedChange { get; set; }
    }
}
