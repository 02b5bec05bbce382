/*
 * Empty base type for alarm conditions whose XmlInclude list registers five subtypes. Members
 * typed as AlarmExpression, such as AndAlarmExpression.expression, can then carry any of those
 * subtypes with xsi:type.
 */
using System.Runtime.Serialization;
using PbmApi;

namespace Vim25Api {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AndAlarmExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrAlarmExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateAlarmExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventAlarmExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetricAlarmExpression))]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AlarmExpression : DynamicData {
    }
}
