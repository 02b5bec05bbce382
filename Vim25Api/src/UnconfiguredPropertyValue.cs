/*
 * An InvalidPropertyValue subtype adding nothing; only its type name differs in the XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnconfiguredPropertyValue : InvalidPropertyValue
    {
    }
}
