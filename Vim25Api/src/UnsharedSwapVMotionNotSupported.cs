/*
 * Subclasses MigrationFeatureNotSupported without new members, so only its type name marks it in
 * XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnsharedSwapVMotionNotSupported : MigrationFeatureNotSupported
    {
    }
}
