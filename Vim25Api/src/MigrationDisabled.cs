/*
 * Migration fault subtype that adds no fields. Only its type marks this fault kind.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrationDisabled : MigrationFault
    {
    }
}
