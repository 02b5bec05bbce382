/*
 * Pairs a ProfilePropertyPath inputPath with KeyAnyValue parameters written as repeated parameter
 * elements; ProfileExecuteResult lists these in requireInput, and a null path or array is omitted.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileDeferredPolicyOptionParameter : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ProfilePropertyPath inputPath { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("parameter")]
        [System.Runtime.Serialization.DataMember(Name="parameter")]
        public KeyAnyValue[] parameter { get; set; }
    }
}
