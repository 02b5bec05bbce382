/*
 * Bundles a license source, an availability flag, and arrays of reservation and feature records
 * into one usage report.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseUsageInfo : DynamicData {
        
        /// <summary>
        /// source may hold any LicenseSource subclass from that type's XmlInclude list.
        /// sourceAvailable is a plain bool that is always written, and nothing here derives it from
        /// source.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseSource source {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public bool sourceAvailable {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseReservationInfo[] reservationInfo {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseFeatureInfo[] featureInfo {
            get;
            set;
        }
    }
}
