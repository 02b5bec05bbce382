/*
 * DeviceNotSupported fault with no fields of its own; its XmlInclude lets
 * PhysCompatRDMNotSupported be read and written through a reference of this type.
 */
namespace Vim25Api {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhysCompatRDMNotSupported))]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RDMNotSupported : DeviceNotSupported {
    }
}
