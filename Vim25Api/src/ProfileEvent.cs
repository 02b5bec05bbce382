/*
 * Base for profile events, adding a ProfileEventArgument to Event. The six XmlInclude attributes
 * register each subtype, including the empty ones, so XmlSerializer can write and read them where
 * a ProfileEvent is expected, choosing the class by xsi:type.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileCreatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileRemovedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileAssociatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileDissociatedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileReferenceHostChangedEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileChangedEvent))]
    public class ProfileEvent : Event {
        /// <summary>
        /// ProfileCreatedEvent, ProfileAssociatedEvent, ProfileDissociatedEvent and
        /// ProfileChangedEvent add no members, so this is all the data they carry beyond Event.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ProfileEventArgument profile { get; set; }
    }
}
