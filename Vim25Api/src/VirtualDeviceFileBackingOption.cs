/*
 * Option root for file backings, adding a fileNameExtensions ChoiceOption to
 * VirtualDeviceBackingOption. Ten subtypes are registered; unlike the info side there is no raw
 * disk mapping or NVDIMM entry.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualCdromIsoBackingOption))]
    [XmlInclude(typeof(VirtualDiskSparseVer1BackingOption))]
    [XmlInclude(typeof(VirtualDiskSparseVer2BackingOption))]
    [XmlInclude(typeof(VirtualDiskFlatVer1BackingOption))]
    [XmlInclude(typeof(VirtualDiskFlatVer2BackingOption))]
    [XmlInclude(typeof(VirtualDiskSeSparseBackingOption))]
    [XmlInclude(typeof(VirtualDiskLocalPMemBackingOption))]
    [XmlInclude(typeof(VirtualFloppyImageBackingOption))]
    [XmlInclude(typeof(VirtualParallelPortFileBackingOption))]
    [XmlInclude(typeof(VirtualSerialPortFileBackingOption))]
    public class VirtualDeviceFileBackingOption : VirtualDeviceBackingOption
    {
    
        /// <summary>
        /// Null omits the element under XmlSerializer.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public ChoiceOption fileNameExtensions { get; set; }
    
        public VirtualDeviceFileBackingOption() {
        }
    }
}
