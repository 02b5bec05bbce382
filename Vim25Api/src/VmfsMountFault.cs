/*
 * HostConfigFault subtype adding a uuid string. Its two registered subclasses, VmfsAlreadyMounted
 * and VmfsAmbiguousMount, inherit the uuid and can be written with xsi:type.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsAlreadyMounted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsAmbiguousMount))]
    [DataContractAttribute()]
    public class VmfsMountFault : HostConfigFault {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string uuid { get; set; }
    }
}
