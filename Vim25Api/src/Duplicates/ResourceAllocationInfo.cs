/*
 * Holds allocation settings as a DynamicData subtype; the four numeric or flag settings are
 * nullable, each paired with a ShouldSerialize method so XmlSerializer writes only those that are
 * set, while shares is a reference left out when null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceAllocationInfo : DynamicData {
    
        [DataMember]
        [XmlElement]
        public long? reservation {
            get;
            set;
        }
    
        /// <summary>
        /// Example: with reservation = 0 this returns true and a zero element is written; with
        /// reservation = null it returns false and no element appears.
        /// </summary>
        public bool ShouldSerializereservation() {
            return this.reservation != null;
        }
    
        [DataMember]
        [XmlElement]
        public bool? expandableReservation {
            get;
            set;
        }
    
        public bool ShouldSerializeexpandableReservation() {
            return this.expandableReservation != null;
        }
    
        [DataMember]
        [XmlElement]
        public long? limit {
            get;
            set;
        }
    
        public bool ShouldSerializelimit() {
            return this.limit != null;
        }
    
        [DataMember]
        [XmlElement]
        public SharesInfo shares {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public long? overheadLimit {
            get;
            set;
        }
    
        public bool ShouldSerializeoverheadLimit() {
            return this.overheadLimit != null;
        }
    }
}
