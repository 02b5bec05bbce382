/*
 * A PolicyOption that holds further PolicyOption items, so options can nest inside one another.
 * Each child is written as a repeated option element.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CompositePolicyOption : PolicyOption {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public PolicyOption[] option { get; set; }
    }
}
