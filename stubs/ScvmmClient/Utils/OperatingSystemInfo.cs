// Stands in for SCVMM's client library (Microsoft.VirtualManager.Utils), which is not served:
// only the members the data contracts of ScvmmBasics.Scvmm.Microsoft.Hosting read.
using System;
using System.Runtime.Serialization;

namespace Microsoft.VirtualManager.Utils
{
    [DataContract]
    public class OperatingSystemInfo
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
