/*
 * Adds a string key to Description. The XmlInclude attributes let XmlSerializer handle EVCMode,
 * ExtendedElementDescription and OptionDef instances through this base type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(EVCMode))]
    [XmlInclude(typeof(ExtendedElementDescription))]
    [XmlInclude(typeof(OptionDef))]
    public class ElementDescription
       : Description
    {
        [DataMember]
        [XmlElement]
        public string key { get; set; }
    }
}
