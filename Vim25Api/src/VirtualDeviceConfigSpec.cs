/*
 * Pairs a VirtualDevice with an optional operation and file operation, a list of profiles and a
 * backing spec; VirtualDiskConfigSpec is its one registered subtype, so a spec typed as this class
 * can carry it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable()]
    [DataContract()]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(VirtualDiskConfigSpec))]
    public class VirtualDeviceConfigSpec : DynamicData
    {
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<VirtualDeviceConfigSpecOperation> operation { get; set; }
    
        /// <summary>
        /// Returns false when operation is null so XmlSerializer leaves the element out; any set
        /// enum value is written.
        /// </summary>
        public bool ShouldSerializeoperation() {
            return this.operation.HasValue;
        }
    
        [DataMember()]
        [XmlElement()]
        public System.Nullable<VirtualDeviceConfigSpecFileOperation> fileOperation { get; set; }
    
        /// <summary>
        /// Same rule for fileOperation: a null value is omitted rather than written as an empty
        /// element.
        /// </summary>
        public bool ShouldSerializefileOperation() {
            return this.fileOperation.HasValue;
        }
    
        [DataMember()]
        [XmlElement()]
        public VirtualDevice device { get; set; }
    
        /// <summary>
        /// Written as repeated profile elements with no wrapper; null and empty both produce none.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        public VirtualMachineProfileSpec[] profile { get; set; }
    
        [DataMember()]
        [XmlElement()]
        public VirtualDeviceConfigSpecBackingSpec backing { get; set; }
    
        public VirtualDeviceConfigSpec() {
        }
    }
}
