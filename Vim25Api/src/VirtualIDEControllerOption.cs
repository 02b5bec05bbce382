/*
 * Controller option that adds two IntOption objects for the counts of disks and CD-ROM drives.
 * Each is written as a nested element and omitted when it is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [System.Serializable()]
    public class VirtualIDEControllerOption : VirtualControllerOption
    {
        [DataMember]
        [XmlElement]
        public IntOption numIDEDisks { get; set; }

        [DataMember]
        [XmlElement]
        public IntOption numIDECdroms { get; set; }
    }
}
