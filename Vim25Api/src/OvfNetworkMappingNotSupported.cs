/*
 * A member-less OvfImport subtype whose type alone signals that network mapping is not supported.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfNetworkMappingNotSupported : OvfImport {
    }
}
