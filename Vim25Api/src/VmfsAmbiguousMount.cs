/*
 * Member-less VmfsMountFault subtype, distinguished from its already-mounted sibling solely by its
 * serialized type name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsAmbiguousMount : VmfsMountFault {
    }
}
