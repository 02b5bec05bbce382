/*
 * Empty base type that registers ClusterDasDataSummary through XmlInclude, so that subclass can be
 * serialized wherever this type is declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasData")]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ClusterDasDataSummary))]
    [System.SerializableAttribute]

    public class ClusterDasData : DynamicData
    {
    }
}
