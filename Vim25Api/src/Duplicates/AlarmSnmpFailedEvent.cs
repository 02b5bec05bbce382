/*
 * An AlarmEvent subtype that adds an entity argument and a reason fault, so it matches
 * AlarmSnmpCompletedEvent plus the fault.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmSnmpFailedEvent : AlarmEvent {
        
        private ManagedEntityEventArgument entityField;
        
        private LocalizedMethodFault reasonField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ManagedEntityEventArgument entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        /// <summary>
        /// reason is one LocalizedMethodFault reference, and a null value leaves the reason element
        /// out, so a failure event can be written without any fault detail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
