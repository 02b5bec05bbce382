/*
 * Holds a single version string for the base image part of DesiredSoftwareSpec; it is omitted from
 * XML when null.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DesiredSoftwareSpecBaseImageSpec : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string version { get; set; }
    }
}
