/*
 * Alarm condition that compares a performance metric against thresholds. It holds an operator, a
 * type string, the metric id, and optional yellow and red thresholds, each with an optional
 * interval. Every optional value has a ShouldSerialize method, so XmlSerializer writes only the
 * values that are set.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MetricAlarmExpression : AlarmExpression
    {
        /// <summary>
        /// The @ only escapes the C# keyword, so the XML element is named operator. The enum is
        /// non-nullable and is always written.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public MetricAlarmOperator @operator { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String type { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public PerfMetricId metric { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Int32> yellow { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Int32> yellowInterval { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Int32> red { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Int32> redInterval { get; set; }
        /// <summary>
        /// For example, yellow null and red 90 yields a red element and no yellow element at all,
        /// not a nil one.
        /// </summary>
        public bool ShouldSerializeyellow() => yellow.HasValue;
        public bool ShouldSerializeyellowInterval() => yellowInterval.HasValue;
        public bool ShouldSerializered() => red.HasValue;
        public bool ShouldSerializeredInterval() => redInterval.HasValue;
    }
}
