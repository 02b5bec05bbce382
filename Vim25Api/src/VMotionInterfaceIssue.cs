/*
 * MigrationFault subtype naming the failed host twice, as a display string and as a
 * ManagedObjectReference, plus whether the failure was at the source host. Five derived types
 * reuse these three fields.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    /// <summary>
    /// Each XmlInclude lets XmlSerializer accept that subclass where this type is declared and tag
    /// it with xsi:type. Another subclass would need its own entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMotionLinkCapacityLow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMotionLinkDown))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMotionNotConfigured))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMotionNotLicensed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMotionNotSupported))]
    [DataContractAttribute()]
    public class VMotionInterfaceIssue : MigrationFault {
        
        /// <summary>
        /// Not nullable and with no ShouldSerialize method, so false is always written and an
        /// absent element reads back as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public bool atSourceHost { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public string failedHost { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public ManagedObjectReference failedHostEntity { get; set; }
    }
}
