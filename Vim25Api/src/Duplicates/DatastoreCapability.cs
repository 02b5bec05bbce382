/*
 * Holds capability flags for a datastore, mapped to urn:vim25 XML elements. Three flags are plain
 * bools and are always written, so an unset one goes out as false. The other nine are nullable.
 * Each of the nine has a matching ShouldSerialize method, which XmlSerializer calls by naming
 * convention to decide whether to emit that element. A null flag is therefore omitted, so a reader
 * can tell a flag that was never reported apart from one set to false.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreCapability : DynamicData
    {
        /// <summary>
        /// Plain bool with no ShouldSerialize companion, so a freshly constructed instance
        /// serializes this as false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool directoryHierarchySupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool rawDiskMappingsSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool perFileThinProvisioningSupported { get; set; }

        /// <summary>
        /// From here on every flag is nullable: null means the value was not set, and it suppresses
        /// the element on output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? storageIORMSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? nativeSnapshotSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? topLevelDirectoryCreateSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? seSparseSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? vmfsSparseSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? vsanSparseSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? upitSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? vmdkExpandSupported { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? clusteredVmdkSupported { get; set; }

        /// <summary>
        /// XmlSerializer finds this method only by its name, ShouldSerialize followed by the exact
        /// property name. If either side is renamed, the pairing breaks and the method no longer
        /// controls output. For example, storageIORMSupported = null returns false and no element
        /// is written; storageIORMSupported = false returns true and the element is written with
        /// false.
        /// </summary>
        public bool ShouldSerializestorageIORMSupported()
        {
            return this.storageIORMSupported.HasValue;
        }

        public bool ShouldSerializenativeSnapshotSupported()
        {
            return this.nativeSnapshotSupported.HasValue;
        }

        public bool ShouldSerializetopLevelDirectoryCreateSupported()
        {
            return this.topLevelDirectoryCreateSupported.HasValue;
        }

        public bool ShouldSerializeseSparseSupported()
        {
            return this.seSparseSupported.HasValue;
        }

        public bool ShouldSerializevmfsSparseSupported()
        {
            return this.vmfsSparseSupported.HasValue;
        }

        public bool ShouldSerializevsanSparseSupported()
        {
            return this.vsanSparseSupported.HasValue;
        }

        public bool ShouldSerializeupitSupported()
        {
            return this.upitSupported.HasValue;
        }

        public bool ShouldSerializevmdkExpandSupported()
        {
            return this.vmdkExpandSupported.HasValue;
        }

        /// <summary>
        /// Each of these methods reads only its own property. Adding a nullable flag needs a new
        /// method of the same form to keep that flag optional on output.
        /// </summary>
        public bool ShouldSerializeclusteredVmdkSupported()
        {
            return this.clusteredVmdkSupported.HasValue;
        }
    }
}
