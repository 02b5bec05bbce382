/*
 * Gathers everything recorded for one extension: identity strings, a Description, arrays of
 * server, client, task, event, fault, privilege and resource entries, and the nested info objects
 * from the neighbouring Ext* and Extension* types. Each array is marked [XmlElement], so every
 * item becomes a repeated element named after its property. The only optional value-typed member
 * is shownInSolutionManager; lastHeartbeatTime is always written.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class Extension : DynamicData
    {
        [DataMember]
        [XmlElement]
        public Description description { get; set; }

        [DataMember]
        [XmlElement]
        public string key { get; set; }

        [DataMember]
        [XmlElement]
        public string company { get; set; }

        [DataMember]
        [XmlElement]
        public string type { get; set; }

        [DataMember]
        [XmlElement]
        public string version { get; set; }

        [DataMember]
        [XmlElement]
        public string subjectName { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionServerInfo[] server { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionClientInfo[] client { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionTaskTypeInfo[] taskList { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionEventTypeInfo[] eventList { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionFaultTypeInfo[] faultList { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionPrivilegeInfo[] privilegeList { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionResourceInfo[] resourceList { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a value that was never set is sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        [XmlElement]
        public DateTime lastHeartbeatTime { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionHealthInfo healthInfo { get; set; }

        [DataMember]
        [XmlElement]
        public ExtensionOvfConsumerInfo ovfConsumerInfo { get; set; }

        [DataMember]
        [XmlElement]
        public ExtExtendedProductInfo extendedProductInfo { get; set; }

        [DataMember]
        [XmlElement]
        public ExtManagedEntityInfo[] managedEntityInfo { get; set; }

        [DataMember]
        [XmlElement]
        public bool? shownInSolutionManager { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by name before writing shownInSolutionManager; returning
        /// false when the value is null leaves the element out instead of writing an empty or nil
        /// element.
        /// </summary>
        public bool ShouldSerializeshownInSolutionManager()
        {
            return shownInSolutionManager.HasValue;
        }

        [DataMember]
        [XmlElement]
        public ExtSolutionManagerInfo solutionManagerInfo { get; set; }
    }
}
