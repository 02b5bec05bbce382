/*
 * DynamicData base holding a HostDiskPartitionLayout and an optional partitionFormatChange flag.
 * XmlInclude registers the single-extent and multiple-extent subclasses, so they serialize with
 * xsi:type where this base is declared.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreSingleExtentOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreMultipleExtentOption))]
    [DataContractAttribute()]
    public class VmfsDatastoreBaseOption : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public HostDiskPartitionLayout layout { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool? partitionFormatChange { get; set; }
        
        /// <summary>
        /// A null flag writes no element, while true and false are written as given, so an explicit
        /// false stays distinct from unset.
        /// </summary>
        public bool ShouldSerializepartitionFormatChange() {
            return this.partitionFormatChange.HasValue;
        }
    }
}
