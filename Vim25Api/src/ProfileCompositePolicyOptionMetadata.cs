/*
 * Extends ProfilePolicyOptionMetadata with an option string array, each entry written as its own
 * option element because XmlElement on an array drops the wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileCompositePolicyOptionMetadata : ProfilePolicyOptionMetadata {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string[] option { get; set; }
    }
}
