/*
 * Describes one file in the extended layout. It holds an int key that disk units refer to through
 * fileKey, plus the file's name, type and size, and optional uniqueSize, backingObjectId and
 * accessible values.
 */
namespace Vim25Api {
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class VirtualMachineFileLayoutExFileInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int key {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }
        
        /// <summary>
        /// size is a plain long and always written, even as 0 when unset. uniqueSize is nullable,
        /// so a missing uniqueSize is left out instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long size {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? uniqueSize {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer finds this method by the exact name ShouldSerialize plus the property
        /// name. Renaming uniqueSize without renaming this method stops the serializer from using
        /// it.
        /// </summary>
        public bool ShouldSerializeuniqueSize() {
            return this.uniqueSize.HasValue;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string backingObjectId {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? accessible {
            get;
            set;
        }
        
        /// <summary>
        /// accessible has three states: null leaves the element out, while true and false are both
        /// written.
        /// </summary>
        public bool ShouldSerializeaccessible() {
            return this.accessible.HasValue;
        }
    }
}
