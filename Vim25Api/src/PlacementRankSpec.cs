/*
 * Bundles the input for ranking placements: an array of PlacementSpec, candidate cluster
 * references, affinity rules and per-VM StorageDrsPlacementRankVmSpec entries. Each array is
 * written as repeated elements named after its property, with no wrapper element, and a null array
 * is omitted entirely, so a reader sees no element rather than an empty list.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementRankSpec : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public PlacementSpec[] specs { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference[] clusters { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public PlacementAffinityRule[] rules { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public StorageDrsPlacementRankVmSpec[] placementRankByVm { get; set; }
    }
}
