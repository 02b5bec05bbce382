/*
 * Pairs a FaultToleranceMetaSpec with a FaultToleranceVMConfigSpec; the nesting continues down
 * through that spec to its FaultToleranceDiskSpec array.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class FaultToleranceConfigSpec : DynamicData
    {
        [DataMember]
        [XmlElement]
        public FaultToleranceMetaSpec metaDataPath { get; set; }

        [DataMember]
        [XmlElement]
        public FaultToleranceVMConfigSpec secondaryVmSpec { get; set; }
    }
}
