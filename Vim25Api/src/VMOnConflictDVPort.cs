/*
 * CannotAccessNetwork subtype with no members of its own, identified in serialized form only by
 * its type name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMOnConflictDVPort : CannotAccessNetwork {
    }
}
