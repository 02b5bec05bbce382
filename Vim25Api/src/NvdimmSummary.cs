using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <summary>
    /// Totals for the whole system, nested as NvdimmSystemInfo.summary. It holds int counts, long
    /// capacities and a health string, all set directly. Nothing here sums or checks them against
    /// the arrays in NvdimmSystemInfo.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmSummary : DynamicData {
        
        /// <summary>
        /// The int counts in this class are non-nullable, so each is always written, 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numDimms {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string healthStatus {
            get;
            set;
        }

        /// <summary>
        /// The capacity fields are long, so totals above 2^31 fit, and each is always written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long totalCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long persistentCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long blockCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long availableCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numInterleavesets {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int numNamespaces {
            get;
            set;
        }
    }
}
