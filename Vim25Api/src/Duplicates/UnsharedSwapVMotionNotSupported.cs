/*
 * Subclass of MigrationFeatureNotSupported with no added members, told apart only by its urn:vim25
 * type.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class UnsharedSwapVMotionNotSupported : MigrationFeatureNotSupported {
    }
}
