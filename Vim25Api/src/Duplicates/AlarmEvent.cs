/*
 * Base type for alarm events that adds one alarm argument to Event and registers its subtypes for
 * XML serialization.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmStatusChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmActionTriggeredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmEmailCompletedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmEmailFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmSnmpCompletedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmSnmpFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmScriptCompleteEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmScriptFailedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmReconfiguredEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmAcknowledgedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmClearedEvent))]
    public class AlarmEvent : Event {
        
        /// <summary>
        /// Subtypes inherit this alarm member instead of declaring their own alarm field.
        /// </summary>
        private AlarmEventArgument alarmField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlarmEventArgument alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
    }
}
