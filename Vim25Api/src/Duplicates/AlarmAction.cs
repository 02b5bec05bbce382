/*
 * Empty base whose XmlInclude entries let XmlSerializer accept both listed subtypes wherever an
 * AlarmAction is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(AlarmTriggeringAction))]
    [XmlInclude(typeof(GroupAlarmAction))]
    public class AlarmAction : DynamicData
    {
    }
}
