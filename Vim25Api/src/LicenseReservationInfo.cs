/*
 * Records a reservation by its key, its LicenseReservationInfoState and a required count.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseReservationInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string key {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseReservationInfoState state {
            get;
            set;
        }
        
        /// <summary>
        /// required is a plain int and is always written, as 0 when unset. Nothing here checks it
        /// for negative values.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int required {
            get;
            set;
        }
    }
}
