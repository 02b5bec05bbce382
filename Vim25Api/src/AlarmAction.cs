/*
 * Base type with no members. Its XmlInclude attributes let XmlSerializer read and write
 * AlarmTriggeringAction and GroupAlarmAction wherever AlarmAction is the declared type.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmTriggeringAction))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAlarmAction))]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmAction : DynamicData
{
}
