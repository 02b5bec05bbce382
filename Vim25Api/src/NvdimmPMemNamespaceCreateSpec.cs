/*
 * Request object for creating a namespace by a single long size and an int interleavesetID, unlike
 * NvdimmNamespaceCreateSpec, which uses a block size, a block count, a type and a location.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class NvdimmPMemNamespaceCreateSpec : DynamicData {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string friendlyName {
            get;
            set;
        }

        /// <summary>
        /// Long and non-nullable, so it is always sent, 0 if never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long size {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public int interleavesetID {
            get;
            set;
        }
    }
}
