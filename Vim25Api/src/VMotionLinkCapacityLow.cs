/*
 * Adds a network name string to the inherited VMotionInterfaceIssue fields. The base type's
 * XmlInclude lets it travel tagged with xsi:type.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VMotionLinkCapacityLow : VMotionInterfaceIssue {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string network { get; set; }
    }
}
