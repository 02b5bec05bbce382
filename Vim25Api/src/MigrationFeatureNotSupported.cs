/*
 * Migration fault that says whether the failure happened on the source host and identifies the
 * failing host both by name and by reference. Its own XmlInclude list declares the more specific
 * unsupported-feature faults, so XmlSerializer resolves them through this class as well as through
 * MigrationFault.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlInclude(typeof(FullStorageVMotionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(IndependentDiskVMotionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(NonHomeRDMVMotionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(StorageVMotionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(UnsharedSwapVMotionNotSupported))]
    [System.Xml.Serialization.XmlInclude(typeof(VMotionAcrossNetworkNotSupported))]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MigrationFeatureNotSupported : MigrationFault
    {
        /// <summary>
        /// Non-nullable bool, so it is always written. An unset value reports false, which is
        /// indistinguishable from a fault on the destination side.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Boolean atSourceHost { get; set; }
        /// <summary>
        /// The host name and host reference are set independently, and nothing keeps them
        /// consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String failedHostName { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference failedHost { get; set; }
    }
}
