/*
 * Top-level aggregate: one NvdimmSummary plus parallel arrays of device numbers, interleave-set
 * ids and GUIDs, each beside an array of detailed records. Every array is written as repeated
 * elements named after its property, with no wrapper. A null array or object emits nothing.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmSystemInfo : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmSummary summary {
            get;
            set;
        }

        /// <summary>
        /// Int array written as one dimms element per value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] dimms {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmDimmInfo[] dimmInfo {
            get;
            set;
        }

        /// <summary>
        /// Int array written as one interleaveSet element per value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int[] interleaveSet {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmInterleaveSetInfo[] iSetInfo {
            get;
            set;
        }

        /// <summary>
        /// The @ prefix makes the C# keyword usable as a name; the property and its XML element are
        /// still called namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmGuid[] @namespace {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmNamespaceInfo[] nsInfo {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmNamespaceDetails[] nsDetails {
            get;
            set;
        }
    }
}
