/*
 * Declares no members of its own; it is a named subtype that CpuIncompatible registers through
 * XmlInclude.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CpuCompatibilityUnknown : CpuIncompatible
    {
    }
}
