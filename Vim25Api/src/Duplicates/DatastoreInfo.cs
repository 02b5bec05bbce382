/*
 * Describes a datastore's name, URL, space limits, timestamp and identifiers. It is also the base
 * for five storage-specific info types, listed through XmlInclude so XmlSerializer can round-trip
 * them through any member typed as DatastoreInfo. Required numbers are plain longs and are always
 * written; optional ones are nullable and gated by ShouldSerialize methods.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmfsDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NasDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VvolDatastoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PMemDatastoreInfo))]
    public class DatastoreInfo : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string url { get; set; }

        /// <summary>
        /// freeSpace and maxFileSize are plain longs with no ShouldSerialize companion, so 0 is
        /// written when they are unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeSpace { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long maxFileSize { get; set; }

        /// <summary>
        /// Nullable: null means the value was not reported, and through
        /// ShouldSerializemaxVirtualDiskCapacity it drops the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? maxVirtualDiskCapacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? maxMemoryFileSize { get; set; }

        /// <summary>
        /// Nullable DateTime; it is formatted into the XML only when HasValue is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DateTime? timestamp { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string containerId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string aliasOf { get; set; }

        /// <summary>
        /// Each ShouldSerialize method here returns HasValue of its own property. For example,
        /// maxMemoryFileSize = null gives false and no element, while maxMemoryFileSize = 0 gives
        /// true and writes 0.
        /// </summary>
        public bool ShouldSerializemaxVirtualDiskCapacity()
        {
            return this.maxVirtualDiskCapacity.HasValue;
        }

        public bool ShouldSerializemaxMemoryFileSize()
        {
            return this.maxMemoryFileSize.HasValue;
        }

        public bool ShouldSerializetimestamp()
        {
            return this.timestamp.HasValue;
        }
    }
}
