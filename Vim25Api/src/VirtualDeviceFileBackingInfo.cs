/*
 * Backing addressed by a file, held as a fileName string, a datastore reference and a
 * backingObjectId. Twelve subtypes are registered, covering ISO, disk, floppy image, NVDIMM and
 * port file backings, so any of them can stand where this type is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdromIsoBackingInfo))]
    [XmlInclude(typeof(VirtualDiskSparseVer1BackingInfo))]
    [XmlInclude(typeof(VirtualDiskSparseVer2BackingInfo))]
    [XmlInclude(typeof(VirtualDiskFlatVer1BackingInfo))]
    [XmlInclude(typeof(VirtualDiskFlatVer2BackingInfo))]
    [XmlInclude(typeof(VirtualDiskSeSparseBackingInfo))]
    [XmlInclude(typeof(VirtualDiskRawDiskMappingVer1BackingInfo))]
    [XmlInclude(typeof(VirtualDiskLocalPMemBackingInfo))]
    [XmlInclude(typeof(VirtualFloppyImageBackingInfo))]
    [XmlInclude(typeof(VirtualNVDIMMBackingInfo))]
    [XmlInclude(typeof(VirtualParallelPortFileBackingInfo))]
    [XmlInclude(typeof(VirtualSerialPortFileBackingInfo))]
    public class VirtualDeviceFileBackingInfo : VirtualDeviceBackingInfo
    {
    
        [DataMember()]
        [XmlElement()]
        public string fileName { get; set; }
    
        /// <summary>
        /// All three members are reference types, so any left null is omitted from the XML rather
        /// than written empty.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public ManagedObjectReference datastore { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public string backingObjectId { get; set; }
    
        public VirtualDeviceFileBackingInfo() {
        }
    }
}
