/*
 * Subclass of FileFault with no added members; the type name alone tells it apart from other
 * FileFault subtypes in urn:vim25.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TooManyNativeClonesOnFile : FileFault {
    }
}
