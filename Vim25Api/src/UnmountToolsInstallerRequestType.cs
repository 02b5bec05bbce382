/*
 * Holds just a _this ManagedObjectReference, serialized in the urn:vim25 XML namespace.
 */
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Vim25Api
{
    [System.Serializable()]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class UnmountToolsInstallerRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
    }
}
