/*
 * Request body for creating a directory inside a guest. It carries the target reference, a virtual
 * machine reference, guest credentials, the directory path and a flag for creating missing
 * parents.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MakeDirectoryInGuestRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference vm { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public GuestAuthentication auth { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String directoryPath { get; set; }
        /// <summary>
        /// This flag is a non-nullable bool, so it is always serialized. Leaving it unset sends
        /// false explicitly, which differs from the optional flag in MakeDirectoryRequestType.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.Boolean createParentDirectories { get; set; }
    }
}
