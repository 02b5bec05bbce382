/*
 * Empty base type registering ClusterDasAamHostInfo with XmlInclude, so that subclass can stand in
 * wherever this type is declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasHostInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ClusterDasAamHostInfo))]
    [System.SerializableAttribute]
    public class ClusterDasHostInfo : DynamicData
    {
    }
}
