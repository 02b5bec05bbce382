/*
 * Alarm expression combining an operator, a type string, a PerfMetricId, and two optional levels,
 * yellow and red, each with an optional interval. Each of the four nullable ints has a
 * ShouldSerialize method, so XmlSerializer drops unset levels and intervals rather than writing
 * empty elements.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    public class MetricAlarmExpression : AlarmExpression {

        /// <summary>
        /// The @ prefix only escapes the C# keyword; the member and its XML element are both named
        /// operator.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        public MetricAlarmOperator @operator { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string type { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public PerfMetricId metric { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<int> yellow { get; set; }

        /// <summary>
        /// A null yellow writes no element, while a set value of 0 is still written, so zero and
        /// absent remain distinct on the wire.
        /// </summary>
        public bool ShouldSerializeyellow() {
            return this.yellow.HasValue;
        }

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<int> yellowInterval { get; set; }

        public bool ShouldSerializeyellowInterval() {
            return this.yellowInterval.HasValue;
        }

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<int> red { get; set; }

        public bool ShouldSerializered() {
            return this.red.HasValue;
        }

        [DataMemberAttribute()]
        [XmlElement()]
        public System.Nullable<int> redInterval { get; set; }

        public bool ShouldSerializeredInterval() {
            return this.redInterval.HasValue;
        }
    }
}
