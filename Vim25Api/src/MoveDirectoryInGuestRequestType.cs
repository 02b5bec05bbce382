/*
 * Bundles _this, a vm reference, a GuestAuthentication and source and destination directory path
 * strings, each serialized as its own urn:vim25 element.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveDirectoryInGuestRequestType")]
    public class MoveDirectoryInGuestRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }
        /// <summary>
        /// auth is typed as the base GuestAuthentication; a derived instance such as
        /// NamePasswordAuthentication serializes only if XmlSerializer knows that type, for example
        /// through XmlInclude.
        /// </summary>
        [DataMember]
        [XmlElement]
        public GuestAuthentication auth { get; set; }
        [DataMember]
        [XmlElement]
        public string srcDirectoryPath { get; set; }
        [DataMember]
        [XmlElement]
        public string dstDirectoryPath { get; set; }
    }
}
