/*
 * Specializes ClusterDasHostInfo with a list of node states and a list of primary host names, both
 * written as repeated elements after any inherited members. ClusterDasHostInfo names this class in
 * XmlInclude. That is what lets XmlSerializer write and read it where a ClusterDasHostInfo is
 * declared, as in ClusterDasAdvancedRuntimeInfo.dasHostInfo.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAamHostInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasAamHostInfo : ClusterDasHostInfo
    {
        private ClusterDasAamNodeState[] hostDasStateField;
        [DataMember(Name = "hostDasState")]
        [XmlElement("hostDasState")]
        public ClusterDasAamNodeState[] hostDasState
        {
            get
            {
                return this.hostDasStateField;
            }
            set
            {
                this.hostDasStateField = value;
            }
        }

        private string[] primaryHostsField;
        [DataMember(Name = "primaryHosts")]
        [XmlElement("primaryHosts")]
        public string[] primaryHosts
        {
            get
            {
                return this.primaryHostsField;
            }
            set
            {
                this.primaryHostsField = value;
            }
        }
    }
}
