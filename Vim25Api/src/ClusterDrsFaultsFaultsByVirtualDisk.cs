/*
 * Extends ClusterDrsFaultsFaultsByVm with a VirtualDiskId named disk, written after the inherited
 * members and omitted when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterDrsFaultsFaultsByVirtualDisk")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterDrsFaultsFaultsByVirtualDisk : ClusterDrsFaultsFaultsByVm
    {

        private VirtualDiskId diskField;
        [DataMember]
        [XmlElement(ElementName = "disk")]
        public VirtualDiskId disk
        {
            get
            {
                return this.diskField;
            }
            set
            {
                this.diskField = value;
            }
        }
    }
}
