/*
 * An empty base type whose only content is the XmlInclude list of three derived types. This lets
 * XmlSerializer write and read those types, marked with xsi:type, wherever this base type is
 * declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAdmissionControlInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ClusterFailoverHostAdmissionControlInfo))]
    [XmlInclude(typeof(ClusterFailoverLevelAdmissionControlInfo))]
    [XmlInclude(typeof(ClusterFailoverResourcesAdmissionControlInfo))]
    [System.SerializableAttribute]

    public class ClusterDasAdmissionControlInfo : DynamicData
    {
    }
}
