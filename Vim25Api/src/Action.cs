/*
 * Empty base for actions. Its XmlInclude list lets XmlSerializer handle the five named subtypes
 * wherever an Action is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api {
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    [XmlInclude(typeof(MethodAction))]
    [XmlInclude(typeof(SendEmailAction))]
    [XmlInclude(typeof(SendSNMPAction))]
    [XmlInclude(typeof(RunScriptAction))]
    [XmlInclude(typeof(CreateTaskAction))]
    public class Action : DynamicData
    {
    }
}
