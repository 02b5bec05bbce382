/*
 * Adds no members to ApplyProfile; serializes as its own urn:vim25 type with inherited content.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VlanProfile : ApplyProfile {
    }
}
