/*
 * DatastoreInfo subtype adding a HostVmfsVolume and two optional long maximum RDM file sizes. Each
 * size has a ShouldSerialize method returning HasValue, so XmlSerializer writes a size only when
 * it is set, and a null size is absent from the XML rather than written as 0.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreInfo : DatastoreInfo {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long? maxPhysicalRDMFileSize { get; set; }
        
        public bool ShouldSerializemaxPhysicalRDMFileSize() {
            return this.maxPhysicalRDMFileSize.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public long? maxVirtualRDMFileSize { get; set; }
        
        public bool ShouldSerializemaxVirtualRDMFileSize() {
            return this.maxVirtualRDMFileSize.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostVmfsVolume vmfs { get; set; }
    }
}
