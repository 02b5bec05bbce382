/*
 * Has the same shape as MoveIntoFolderRequestType, _this plus a list array of references; only the
 * XmlType TypeName distinguishes them in XML.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveIntoResourcePoolRequestType")]
    public class MoveIntoResourcePoolRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember()]
        [XmlElement("list")]
        public ManagedObjectReference[] list { get; set; }
    }
}
