/*
 * Names a policy option by id and carries its parameters as KeyAnyValue pairs. XmlInclude
 * registers CompositePolicyOption, so an instance of that subtype held through this type is
 * serialized with its xsi:type and read back as the subtype.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompositePolicyOption))]
    public class PolicyOption : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("parameter")]
        [System.Runtime.Serialization.DataMember(Name="parameter")]
        public KeyAnyValue[] parameter { get; set; }
    }
}
