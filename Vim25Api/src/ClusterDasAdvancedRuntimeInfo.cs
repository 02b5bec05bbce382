/*
 * Holds runtime data as a host-info object, a capability record and an array of heartbeat
 * datastore entries. XmlInclude registers ClusterDasFailoverLevelAdvancedRuntimeInfo, so
 * XmlSerializer can read and write that subclass, with its extra members, wherever this type is
 * expected.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasAdvancedRuntimeInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(ClusterDasFailoverLevelAdvancedRuntimeInfo))]
    [System.SerializableAttribute]


    public class ClusterDasAdvancedRuntimeInfo : DynamicData
    {

        /// <summary>
        /// Declared as the base ClusterDasHostInfo, so a ClusterDasAamHostInfo can be stored here.
        /// It is written with an xsi:type marker because the base lists it in XmlInclude.
        /// </summary>
        private ClusterDasHostInfo dasHostInfoField;

        [DataMember]
        [XmlElement(ElementName = "dasHostInfo")]
        public ClusterDasHostInfo dasHostInfo
        {
            get
            {
                return this.dasHostInfoField;
            }
            set
            {
                this.dasHostInfoField = value;
            }
        }

        private ClusterDasAdvancedRuntimeInfoVmcpCapabilityInfo vmcpSupportedField;

        [DataMember]
        [XmlElement(ElementName = "vmcpSupported")]
        public ClusterDasAdvancedRuntimeInfoVmcpCapabilityInfo vmcpSupported
        {
            get
            {
                return this.vmcpSupportedField;
            }
            set
            {
                this.vmcpSupportedField = value;
            }
        }

        private DasHeartbeatDatastoreInfo[] heartbeatDatastoreInfoField;
        [DataMember(Name = "heartbeatDatastoreInfo")]
        [XmlElement("heartbeatDatastoreInfo")]
        public DasHeartbeatDatastoreInfo[] heartbeatDatastoreInfo
        {
            get
            {
                return this.heartbeatDatastoreInfoField;
            }
            set
            {
                this.heartbeatDatastoreInfoField = value;
            }
        }
    }
}
