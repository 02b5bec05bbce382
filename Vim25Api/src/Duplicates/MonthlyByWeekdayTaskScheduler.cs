/*
 * Extends MonthlyTaskScheduler with a WeekOfMonth offset and a DayOfWeek weekday, each serialized
 * as its own urn:vim25 element.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class MonthlyByWeekdayTaskScheduler : MonthlyTaskScheduler
    {
        [DataMember]
        [XmlElement]
        public WeekOfMonth offset { get; set; }
        /// <summary>
        /// Inside namespace Vim25Api, a Vim25Api.DayOfWeek, if one is declared, takes precedence
        /// over the System.DayOfWeek imported by the using directive.
        /// </summary>
        [DataMember]
        [XmlElement]
        public DayOfWeek weekday { get; set; }
    }
}
