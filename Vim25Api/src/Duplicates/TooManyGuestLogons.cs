/*
 * Subclass of GuestOperationsFault with no members of its own, mapped to the urn:vim25 XML
 * namespace for XmlSerializer.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TooManyGuestLogons : GuestOperationsFault {
    }
}
