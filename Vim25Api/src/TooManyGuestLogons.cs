/*
 * Subclasses GuestOperationsFault with no added members, carrying only the inherited data in
 * urn:vim25 XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class TooManyGuestLogons : GuestOperationsFault
    {
    }
}
