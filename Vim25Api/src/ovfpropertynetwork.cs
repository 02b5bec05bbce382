/*
 * Fault type in urn:vim25 that extends OvfProperty and adds no members, so it differs only by type
 * name.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class OvfPropertyNetwork : OvfProperty {
    }
}
