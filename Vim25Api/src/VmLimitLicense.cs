/*
 * NotEnoughLicenses subtype adding an int limit. Because the limit is not nullable, it is always
 * serialized, as 0 when never assigned.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmLimitLicense : NotEnoughLicenses {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public int limit { get; set; }
    }
}
