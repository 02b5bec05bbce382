/*
 * Carries only a _this ManagedObjectReference; the XmlType TypeName spells out the XML type name,
 * so renaming the class leaves that name unchanged.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MountToolsInstallerRequestType")]
    public class MountToolsInstallerRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
    }
}
