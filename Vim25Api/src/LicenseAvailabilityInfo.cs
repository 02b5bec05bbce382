/*
 * Reports total and available counts for one LicenseFeatureInfo.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseAvailabilityInfo : DynamicData {
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseFeatureInfo feature {
            get;
            set;
        }
        
        /// <summary>
        /// Both counts are plain ints and are always written. Nothing checks available against
        /// total, so a reader may see available above total or below zero.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int total {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public int available {
            get;
            set;
        }
    }
}
