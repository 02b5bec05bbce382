/*
 * Wraps a single SharesOption reference in a DynamicData subtype; a null sharesOption is left out
 * of the XML.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceAllocationOption : DynamicData {
    
        [DataMember]
        [XmlElement]
        public SharesOption sharesOption {
            get;
            set;
        }
    }
}
