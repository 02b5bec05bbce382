/*
 * An admission failure that carries two vendor strings, one for the cluster and one for the host,
 * so a reader can compare them side by side.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EVCAdmissionFailedCPUVendor
       : EVCAdmissionFailed
    {
        [DataMember]
        [XmlElement]
        public string clusterCPUVendor { get; set; }

        [DataMember]
        [XmlElement]
        public string hostCPUVendor { get; set; }
    }
}
