/*
 * Subclass of InvalidVmConfig with no members, recognised only by its type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TooManyDevices : InvalidVmConfig {
    }
}
