/*
 * Declares a fault type that adds no members to VmConfigFault, so only its type name sets it
 * apart.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EightHostLimitViolated
       : VmConfigFault
    {
    }
}
