/*
 * Pairs one host reference with a licenseState value as a urn:vim25 record for XML and
 * data-contract serialization. Neither member has a ShouldSerialize method, so whether each is
 * written depends only on the serializer's default handling of its type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ComputeResourceHostSPBMLicenseInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ComputeResourceHostSPBMLicenseInfoHostSPBMLicenseState licenseState { get; set; }
    }
}
