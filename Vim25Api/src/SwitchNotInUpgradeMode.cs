/*
 * Subclass of DvsFault with no members of its own, serialized as its own urn:vim25 type.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class SwitchNotInUpgradeMode : DvsFault {
    }
}
