/*
 * Empty subclass of SecurityError; it adds no members, so its only difference from the base is its
 * own type name under urn:vim25.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class RestrictedVersion : SecurityError {
    }
}
