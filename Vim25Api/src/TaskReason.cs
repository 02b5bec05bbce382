/*
 * Base type with no members for the four reason types listed in its XmlInclude attributes. Those
 * attributes let XmlSerializer write each subtype with an xsi:type marker and rebuild the right
 * type when reading.
 */
namespace Vim25Api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskReasonUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskReasonSystem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskReasonSchedule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskReasonAlarm))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class TaskReason : DynamicData {
    }
}
