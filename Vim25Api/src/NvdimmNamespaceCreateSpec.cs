/*
 * Request object carrying the values for creating a namespace: a name, a 64-bit block size and
 * block count, a type string and an int location. NvdimmNamespaceInfo has fields with the same
 * names and types for blockSize, blockCount, type and locationID.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmNamespaceCreateSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string friendlyName {
            get;
            set;
        }

        /// <summary>
        /// Both block figures are long and non-nullable, so they are always sent, 0 if not
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long blockSize {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long blockCount {
            get;
            set;
        }

        /// <summary>
        /// A null type is omitted from XmlSerializer output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type {
            get;
            set;
        }

        /// <summary>
        /// Plain int, always written; leaving it unset sends 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int locationID {
            get;
            set;
        }
    }
}
