/*
 * Adds nothing to DailyTaskScheduler, but registers both monthly subclasses through XmlInclude so
 * XmlSerializer can handle them wherever this type is declared.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(MonthlyByDayTaskScheduler))]
    [XmlInclude(typeof(MonthlyByWeekdayTaskScheduler))]
    [XmlType(Namespace = "urn:vim25")]
    public class MonthlyTaskScheduler : DailyTaskScheduler
    {
    }
}
