/*
 * Groups a startOffset and length range with an array of DiskChangeExtent entries; the class only
 * stores what it is given and derives nothing from the fields.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DiskChangeInfo : DynamicData {
        
        /// <summary>
        /// Like the extent fields, startOffset and length are plain long values that XmlSerializer
        /// writes even when they are 0.
        /// </summary>
        private long startOffsetField;
        
        private long lengthField;
        
        private DiskChangeExtent[] changedAreaField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long startOffset {
            get {
                return this.startOffsetField;
            }
            set {
                this.startOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <summary>
        /// The named XmlElement on an array turns each extent into a repeated changedArea element
        /// with no wrapper, and a null or empty array writes none. A reply with no changedArea
        /// elements can read back as null or empty, and nothing checks that extents fall inside
        /// startOffset to startOffset + length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("changedArea")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DiskChangeExtent[] changedArea {
            get {
                return this.changedAreaField;
            }
            set {
                this.changedAreaField = value;
            }
        }
    }
}
