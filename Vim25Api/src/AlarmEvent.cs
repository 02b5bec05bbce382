/*
 * Serves as the base for alarm events by adding one alarm argument to Event and naming thirteen
 * subtypes in XmlInclude attributes. Where AlarmEvent is the declared type, XmlSerializer
 * recognizes only the derived types named this way. A new subtype that is not added to this list
 * is rejected when it is serialized.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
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
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmEvent : Event
{
    /// <summary>
    /// Every subtype listed above inherits this argument, so XmlSerializer writes it ahead of each
    /// subtype's own fields.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public AlarmEventArgument alarm { get; set; }
}
