/*
 * Carries _this and an array of VsanHostDiskMapping items, each written as a separate mapping
 * element with no enclosing list element.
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
    public class UnmountDiskMappingRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public VsanHostDiskMapping[] mapping { get; set; }
    }
}
