/*
 * Holds two integer settings for an alarm, a tolerance range and a reporting frequency, as a
 * serializable urn:vim25 data object.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmSetting : DynamicData {
        
        private int toleranceRangeField;
        
        private int reportingFrequencyField;
        
        /// <summary>
        /// Both are plain ints with no range checks and no ShouldSerialize methods, so negative
        /// values are stored as given and 0 is always written when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int toleranceRange {
            get {
                return this.toleranceRangeField;
            }
            set {
                this.toleranceRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int reportingFrequency {
            get {
                return this.reportingFrequencyField;
            }
            set {
                this.reportingFrequencyField = value;
            }
        }
    }
}
