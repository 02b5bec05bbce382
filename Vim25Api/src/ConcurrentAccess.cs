/*
 * A VimFault subtype with no members of its own; the fault is identified by its urn:vim25 type
 * name alone.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ConcurrentAccess : VimFault {
    }
}
