/*
 * Request body carrying a directory name, an optional datacenter reference and an optional flag
 * for creating parent directories, keyed to the target object reference.
 */
using System;
using System.Xml.Serialization;
namespace Vim25Api
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace = "urn:vim25")]
    public class MakeDirectoryRequestType
    {
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference _this { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public System.String name { get; set; }
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public ManagedObjectReference datacenter { get; set; }
        /// <summary>
        /// This flag is nullable, so it has three states: unset, true and false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.Xml.Serialization.XmlElement]
        public Nullable<System.Boolean> createParentDirectories { get; set; }
        /// <summary>
        /// Called by XmlSerializer by name. When createParentDirectories is null no element is
        /// written, so the receiver sees it as absent; true or false is written as given.
        /// </summary>
        public bool ShouldSerializecreateParentDirectories() => createParentDirectories.HasValue;
    }
}
