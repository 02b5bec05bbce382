/*
 * Extends ClusterDasData with three long counters: hostListVersion, clusterConfigVersion and
 * compatListVersion.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDasDataSummary")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDasDataSummary : ClusterDasData
    {
        /// <summary>
        /// All three are non-nullable longs with no ShouldSerialize method, so each is always
        /// written, as 0 when never set. A reader can't tell an unset counter from a real zero. The
        /// class only stores the numbers; it does not compare or advance them.
        /// </summary>
        private long hostListVersionField;

        [DataMember]
        [XmlElement(ElementName = "hostListVersion")]
        public long hostListVersion
        {
            get
            {
                return this.hostListVersionField;
            }
            set
            {
                this.hostListVersionField = value;
            }
        }

        private long clusterConfigVersionField;

        [DataMember]
        [XmlElement(ElementName = "clusterConfigVersion")]
        public long clusterConfigVersion
        {
            get
            {
                return this.clusterConfigVersionField;
            }
            set
            {
                this.clusterConfigVersionField = value;
            }
        }

        private long compatListVersionField;

        [DataMember]
        [XmlElement(ElementName = "compatListVersion")]
        public long compatListVersion
        {
            get
            {
                return this.compatListVersionField;
            }
            set
            {
                this.compatListVersionField = value;
            }
        }
    }
}
