/*
 * VM event that carries a LocalizedMethodFault. The XmlInclude list registers six derived event
 * types, so XmlSerializer can write and read them through a MigrationEvent-typed member and mark
 * them with xsi:type.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(MigrationWarningEvent))]
    [XmlIncludeAttribute(typeof(MigrationErrorEvent))]
    [XmlIncludeAttribute(typeof(MigrationHostWarningEvent))]
    [XmlIncludeAttribute(typeof(MigrationHostErrorEvent))]
    [XmlIncludeAttribute(typeof(MigrationResourceWarningEvent))]
    [XmlIncludeAttribute(typeof(MigrationResourceErrorEvent))]
    public class MigrationEvent : VmEvent {

        /// <summary>
        /// Nested fault wrapper; when it is null, the element is omitted.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        public LocalizedMethodFault fault { get; set; }
    }
}
