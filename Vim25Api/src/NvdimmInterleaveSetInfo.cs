/*
 * Describes one interleave set: an int id, string range type and state, three 64-bit address and
 * size figures, and the int device numbers it spans. NvdimmSystemInfo holds an array of these in
 * iSetInfo.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmInterleaveSetInfo : DynamicData {
        
        /// <summary>
        /// NvdimmRegionInfo has a field of the same name and type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int setId {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string rangeType {
            get;
            set;
        }

        /// <summary>
        /// The address and both size figures are long, so values past 2^31 fit, and each is always
        /// written, 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long baseAddress {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long size {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long availableSize {
            get;
            set;
        }

        /// <summary>
        /// Serialized as one deviceList element per int with no wrapper; a null array emits
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] deviceList {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string state {
            get;
            set;
        }
    }
}
