/*
 * Holds an upgrade policy, a version key and a status as plain strings, plus a
 * LocalizedMethodFault, in a DynamicData subtype.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {

    [System.Serializable]
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    public class ScheduledHardwareUpgradeInfo : DynamicData {
    
        /// <summary>
        /// These strings take no checking here, so any value passes through serialization as it is.
        /// </summary>
        [DataMember]
        [XmlElement]
        public string upgradePolicy {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string versionKey {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public string scheduledHardwareUpgradeStatus {
            get;
            set;
        }
    
        [DataMember]
        [XmlElement]
        public LocalizedMethodFault fault {
            get;
            set;
        }
    }
}
