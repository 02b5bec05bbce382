using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmDimmInfo : DynamicData {
        
        /// <summary>
        /// Per-device record that sits under an int handle and nests one NvdimmHealthInfo and an
        /// array of NvdimmRegionInfo beside several 64-bit capacity figures. NvdimmSystemInfo
        /// carries an array of these in its dimmInfo member. All values are plain settable
        /// properties; nothing here derives one capacity from another.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int dimmHandle {
            get;
            set;
        }

        /// <summary>
        /// Serialized as a nested child element with its own fields; omitted entirely when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmHealthInfo healthInfo {
            get;
            set;
        }

        /// <summary>
        /// The capacity fields are long, so values beyond the 32-bit int range fit. Each one is
        /// non-nullable and therefore always written, 0 when unset.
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
        public long availablePersistentCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long volatileCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long availableVolatileCapacity {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long blockCapacity {
            get;
            set;
        }

        /// <summary>
        /// An array under XmlElement is written as one regionInfo element per item, with no
        /// wrapping element; a null array writes none.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public NvdimmRegionInfo[] regionInfo {
            get;
            set;
        }

        /// <summary>
        /// Free-form string; omitted from XmlSerializer output when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string representationString {
            get;
            set;
        }
    }
}
