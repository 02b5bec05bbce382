/*
 * Groups a StorageDrsConfigInfo with arrays of recommendations, DRS faults and action history.
 * Every member is a reference type, so any of them may be absent from the XML when null, and the
 * arrays are written as repeated sibling elements without wrapper elements; the explicit
 * actionHistory name equals the property name and changes nothing.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PodStorageDrsEntry : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public StorageDrsConfigInfo storageDrsConfig { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ClusterRecommendation[] recommendation { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ClusterDrsFaults[] drsFault { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("actionHistory")]
        [System.Runtime.Serialization.DataMember(Name="actionHistory")]
        public ClusterActionHistory[] actionHistory { get; set; }
    }
}
