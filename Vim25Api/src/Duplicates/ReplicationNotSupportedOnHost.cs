/*
 * ReplicationFault subtype with no fields, giving this failure its own type name during
 * serialization.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ReplicationNotSupportedOnHost : ReplicationFault {
    }
}
