/*
 * Collects a source's last-change time and latency, the request figures and the operational state
 * into one serializable snapshot. The request and failure figures are held as strings, so nothing
 * here parses them or does arithmetic on them.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class LicenseDiagnostics : DynamicData {
        
        /// <summary>
        /// sourceLastChanged and lastStatusUpdate are non-nullable DateTime values. If they are
        /// never assigned, they serialize as DateTime.MinValue rather than being omitted.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.DateTime sourceLastChanged {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string sourceLost {
            get;
            set;
        }
        
        /// <summary>
        /// sourceLatency is a float and is always written, as 0 when unset. This type does not fix
        /// its unit.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public float sourceLatency {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseRequests {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseRequestFailures {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string licenseFeatureUnknowns {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public LicenseManagerState opState {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public System.DateTime lastStatusUpdate {
            get;
            set;
        }
        
        /// <summary>
        /// opFailureMessage is omitted when null, unlike the DateTime and float members, which are
        /// always present.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute()]
        public string opFailureMessage {
            get;
            set;
        }
    }
}
