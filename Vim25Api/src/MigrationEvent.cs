/*
 * VM event that adds an optional localized fault describing the migration problem. Its XmlInclude
 * list lets XmlSerializer handle the error and warning event subtypes wherever a MigrationEvent is
 * declared.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationErrorEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationHostWarningEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationHostErrorEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationResourceErrorEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationResourceWarningEvent))]
    [System.Xml.Serialization.XmlInclude(typeof(MigrationWarningEvent))]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrationEvent : VmEvent
    {
        /// <summary>
        /// This element is omitted when the fault is null, and is written as a nested element when
        /// set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public LocalizedMethodFault fault { get; set; }
    }
}
