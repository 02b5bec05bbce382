/*
 * Base for MAC address expressions that adds no members. Its XmlInclude list lets XmlSerializer
 * write and read MacRange and SingleMac wherever a MacAddress is declared.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(MacRange))]
    [System.Xml.Serialization.XmlInclude(typeof(SingleMac))]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MacAddress : NegatableExpression
    {
    }
}
