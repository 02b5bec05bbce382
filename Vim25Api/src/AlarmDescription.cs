/*
 * Holds ten arrays of description objects, two of TypeDescription and eight of ElementDescription,
 * as a DynamicData subtype serialized in urn:vim25. The class has no logic, so each array arrives
 * exactly as the caller or deserializer filled it, and any of them may be null.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmDescription : DynamicData
{
    /// <summary>
    /// This array and each one below are written as repeated elements named after their property,
    /// with no wrapper and nothing written for null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public TypeDescription[] expr { get; set; }

    /// <summary>
    /// No Order is set, so DataContractSerializer writes these members in alphabetical order after
    /// the base members, not in declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] stateOperator { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] metricOperator { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] hostSystemConnectionState { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] virtualMachinePowerState { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] datastoreConnectionState { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] hostSystemPowerState { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] virtualMachineGuestHeartbeatStatus { get; set; }

    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public ElementDescription[] entityStatus { get; set; }

    /// <summary>
    /// The second TypeDescription array, and the eight arrays between it and expr hold
    /// ElementDescription items.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [System.Xml.Serialization.XmlElementAttribute()]
    public TypeDescription[] action { get; set; }
}
