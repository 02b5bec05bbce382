/*
 * Declares a SecurityError subtype that adds no fields of its own.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RestrictedVersion : SecurityError {
    }
}
