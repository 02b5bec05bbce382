/*
 * Has the same members as MoveDirectoryInGuestRequestType, with file paths instead of directory
 * paths, plus an overwrite flag.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveFileInGuestRequestType")]
    public class MoveFileInGuestRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference vm { get; set; }
        [DataMember]
        [XmlElement]
        public GuestAuthentication auth { get; set; }
        [DataMember]
        [XmlElement]
        public string srcFilePath { get; set; }
        [DataMember]
        [XmlElement]
        public string dstFilePath { get; set; }
        /// <summary>
        /// overwrite is a plain bool with no ShouldSerialize method, so it is always written, as
        /// false when never set.
        /// </summary>
        [DataMember]
        [XmlElement]
        public bool overwrite { get; set; }
    }
}
