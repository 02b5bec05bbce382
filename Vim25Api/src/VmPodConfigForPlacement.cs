/*
 * DynamicData holding a storagePod reference, an array of PodDiskLocator, a StorageDrsVmConfigInfo
 * and an array of ClusterRuleInfo. Each array serializes as repeated disk or interVmRule elements
 * with no wrapper, and a null array or reference produces no element at all.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmPodConfigForPlacement : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference storagePod { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public PodDiskLocator[] disk { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public StorageDrsVmConfigInfo vmConfig { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public ClusterRuleInfo[] interVmRule { get; set; }
    }
}
