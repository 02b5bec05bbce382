/*
 * Subtype of VmfsDatastoreSingleExtentOption with no members, registered through that class's
 * XmlInclude for polymorphic XML.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreAllExtentOption : VmfsDatastoreSingleExtentOption {
    }
}
