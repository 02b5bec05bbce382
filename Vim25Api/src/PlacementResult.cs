/*
 * Pairs an array of ClusterRecommendation with a single ClusterDrsFaults value; either may be null
 * and is then omitted from the urn:vim25 XML, so readers must check both for absence.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementResult : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ClusterRecommendation[] recommendations { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ClusterDrsFaults drsFault { get; set; }
    }
}
