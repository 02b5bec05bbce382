/*
 * Wraps an optional maxObjects count; when it is null the ShouldSerialize check drops the element,
 * so no count is sent.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class RetrieveOptions : DynamicData {
    
        [DataMember]
        [XmlElement]
        public int? maxObjects {
            get;
            set;
        }
    
        public bool ShouldSerializemaxObjects() {
            return this.maxObjects != null;
        }
    }
}
