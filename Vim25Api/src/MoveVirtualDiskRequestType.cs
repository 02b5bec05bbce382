/*
 * Groups _this, source and destination name and datacenter pairs, an optional force flag and an
 * array of VirtualMachineProfileSpec. It mirrors MoveDatastoreFileRequestType, but names the
 * destination members destName and destDatacenter and adds profile.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "MoveVirtualDiskRequestType")]
    public class MoveVirtualDiskRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        [DataMember]
        [XmlElement]
        public string sourceName { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference sourceDatacenter { get; set; }
        [DataMember]
        [XmlElement]
        public string destName { get; set; }
        [DataMember]
        [XmlElement]
        public ManagedObjectReference destDatacenter { get; set; }
        [DataMember()]
        [XmlElement("force")]
        public System.Nullable<bool> force { get; set; }
        /// <summary>
        /// Each spec becomes its own profile element; a null or empty array writes none.
        /// </summary>
        [DataMember()]
        [XmlElement("profile")]
        public VirtualMachineProfileSpec[] profile { get; set; }
        /// <summary>
        /// Controls only force: it returns true when force has a value, so null omits the element
        /// while false is still sent.
        /// </summary>
        public bool ShouldSerializeforce()
        {
            return force != null;
        }
        
    }
}
