/*
 * MigrationFault subtype that records the failed host by name and by reference, and whether it is
 * the source host. It registers six subtypes of its own through XmlInclude so XmlSerializer can
 * resolve them.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [DataContractAttribute()]
    [XmlTypeAttribute(Namespace="urn:vim25")]
    [XmlIncludeAttribute(typeof(FullStorageVMotionNotSupported))]
    [XmlIncludeAttribute(typeof(IndependentDiskVMotionNotSupported))]
    [XmlIncludeAttribute(typeof(NonHomeRDMVMotionNotSupported))]
    [XmlIncludeAttribute(typeof(StorageVMotionNotSupported))]
    [XmlIncludeAttribute(typeof(UnsharedSwapVMotionNotSupported))]
    [XmlIncludeAttribute(typeof(VMotionAcrossNetworkNotSupported))]
    public class MigrationFeatureNotSupported : MigrationFault {

        /// <summary>
        /// This is a plain bool, so it is always written; an unset value serializes as false.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElement()]
        public bool atSourceHost { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public string failedHostName { get; set; }

        [DataMemberAttribute()]
        [XmlElement()]
        public ManagedObjectReference failedHost { get; set; }
    }
}
