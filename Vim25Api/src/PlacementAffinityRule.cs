/*
 * Carries one affinity rule as two strings, an array of VM references and an array of keys,
 * serialized as a urn:vim25 record with no logic of its own.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PlacementAffinityRule : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string ruleType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string ruleScope { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ManagedObjectReference[] vms { get; set; }
        
        /// <summary>
        /// Both arrays serialize as repeated sibling elements named vms and keys with no wrapper;
        /// the explicit name here equals the property name, so it changes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("keys")]
        [System.Runtime.Serialization.DataMember(Name="keys")]
        public string[] keys { get; set; }
    }
}
