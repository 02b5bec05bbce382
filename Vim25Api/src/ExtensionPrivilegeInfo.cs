/*
 * One entry of Extension.privilegeList, pairing a privID string with a privGroupName string; both
 * are written as plain text elements.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ExtensionPrivilegeInfo : DynamicData
    {
        [DataMember]
        [XmlElement]
        public string privID { get; set; }

        [DataMember]
        [XmlElement]
        public string privGroupName { get; set; }
    }
}
