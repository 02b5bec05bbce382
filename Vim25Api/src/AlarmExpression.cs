/*
 * Base type with no members. Its five XmlInclude attributes let XmlSerializer handle each of the
 * listed expression subtypes wherever AlarmExpression is the declared type.
 */
namespace Vim25Api;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AndAlarmExpression))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrAlarmExpression))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(StateAlarmExpression))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EventAlarmExpression))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MetricAlarmExpression))]
[System.Runtime.Serialization.DataContractAttribute()]
public class AlarmExpression : DynamicData
{
}
