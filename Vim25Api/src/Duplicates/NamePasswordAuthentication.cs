/*
 * Extends GuestAuthentication with username and password strings, each serialized as its own
 * urn:vim25 element and omitted when null.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class NamePasswordAuthentication : GuestAuthentication
    {
        [DataMember]
        [XmlElement]
        public string username { get; set; }
        [DataMember]
        [XmlElement]
        public string password { get; set; }
    }
}
