/*
 * VmfsMountFault subtype with no members. It inherits the uuid string and adds only a type name.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsAlreadyMounted : VmfsMountFault {
    }
}
