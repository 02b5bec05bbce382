/*
 * Extends MonthlyTaskScheduler with an int day; the class applies no range check, and an unset day
 * serializes as 0.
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
    public class MonthlyByDayTaskScheduler : MonthlyTaskScheduler
    {
        [DataMember]
        [XmlElement]
        public int day { get; set; }
    }
}
