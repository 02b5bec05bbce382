/*
 * Holds an optional beginTime and endTime as nullable DateTime values; EventFilterSpec references
 * one of these through its time member.
 */
namespace Vim25Api {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class EventFilterSpecByTime : DynamicData {

        /// <summary>
        /// Each bound can be set on its own, and nothing here checks that beginTime comes before
        /// endTime.
        /// </summary>
        private System.DateTime? beginTimeField;

        private System.DateTime? endTimeField;

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTime? beginTime {
            get {
                return this.beginTimeField;
            }
            set {
                this.beginTimeField = value;
                this.RaisePropertyChanged("beginTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTime? endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("endTime");
            }
        }

        /// <summary>
        /// With beginTime set and endTime null, this returns true and ShouldSerializeendTime
        /// returns false, so only a beginTime element is written.
        /// </summary>
        public bool ShouldSerializebeginTime() {
            return this.beginTimeField.HasValue;
        }

        /// <summary>
        /// HasValue is true for any assigned DateTime, DateTime.MinValue included, so only null
        /// omits endTime.
        /// </summary>
        public bool ShouldSerializeendTime() {
            return this.endTimeField.HasValue;
        }
    }
}
