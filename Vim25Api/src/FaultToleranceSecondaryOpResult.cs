/*
 * Reports, for one VM reference, a powerOnAttempted flag and a ClusterPowerOnVmResult; the flag is
 * a plain bool and is always written, while a null result is left out.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceSecondaryOpResult : DynamicData
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }

        [DataMember]
        [XmlElement]
        public bool powerOnAttempted { get; set; }

        [DataMember]
        [XmlElement]
        public ClusterPowerOnVmResult powerOnResult { get; set; }
    }
}
